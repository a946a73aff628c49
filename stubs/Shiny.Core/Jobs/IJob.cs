// Stand-in for Shiny's background jobs (package not served here): only the members this app calls.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Shiny.Jobs
{
    /// <summary>
    /// A background job: Run does the work and returns whether new data was found.
    /// </summary>
    public interface IJob
    {
        Task<bool> Run(JobInfo jobInfo, CancellationToken cancelToken);
    }

    /// <summary>
    /// What a job is registered as: its job type and its identifier.
    /// </summary>
    public class JobInfo
    {
        public JobInfo(Type jobType, string identifier = null)
        {
            Type = jobType ?? throw new ArgumentNullException(nameof(jobType));
            Identifier = identifier ?? jobType.FullName;
        }

        public Type Type { get; }

        public string Identifier { get; }
    }
}
