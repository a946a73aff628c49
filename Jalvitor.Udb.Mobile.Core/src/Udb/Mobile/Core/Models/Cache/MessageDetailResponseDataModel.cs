/*
 * Caches one MessageDetailResponse together with a UseCache flag and the time the response was
 * cached, kept as a string. The constructor that takes a response stores it in Model, a readable
 * auto-property, and stamps LastCachedDate. The parameterless constructor leaves Model and
 * LastCachedDate null and UseCache false.
 */
using System;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class MessageDetailResponseDataModel : IDataModel<MessageDetailResponse>
    {
        public MessageDetailResponseDataModel()
        {
        }

        /// <summary>
        /// The case as read now: the date it was read is its cached date (round-trip format).
        /// </summary>
        public MessageDetailResponseDataModel(MessageDetailResponse response)
        {
            Model = response;
            // The "O" format writes local time with its UTC offset as
            // yyyy-MM-ddTHH:mm:ss.fffffffzzz. DateTime.Parse with DateTimeStyles.RoundtripKind
            // reads that text back to the same instant.
            LastCachedDate = DateTime.Now.ToString("O");
        }

        /// <summary>
        /// This is a string, not a DateTime, so it must be parsed before any time comparison. It is
        /// null when the parameterless constructor is used.
        /// </summary>
        public string LastCachedDate { get; set; }
        /// <summary>
        /// Defaults to false, and neither constructor sets it.
        /// </summary>
        public bool UseCache { get; set; }

        public MessageDetailResponse Model
        {
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelState ModelState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public ModelStatus ModelStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
