/*
 * Sets up which back-end environment each client library uses. It builds a picker list of all
 * Environments members and maps the current environment to an environment value for each of the
 * four clients, plus a production flag. It then reads the back-end address from a process
 * environment variable, falling back to a local default. That address goes into each client's
 * static address table under the chosen environment. Finally the service publishes itself as
 * Microservices.Environments.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Helpers;
using Jalvitor.FinancialPortal.Client;
using Jalvitor.FinancialPortal.Client.Enums;
using Jalvitor.Udb.Client;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Udb.Login.Client;
using Environments = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Environments;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class EnvironmentsService : IEnvironmentsService
    {
        /// <summary>
        /// The setting that names the back end's address, and the address used when it is unset.
        /// </summary>
        public const string BackendAddressSetting = "UDB_BACKEND_ADDRESS";
        public const string DefaultBackendAddress = "http://127.0.0.1:5080/";

        /// <summary>
        /// The address every client of the chosen environments goes to.
        /// </summary>
        public string BackendAddress { get; }

        /// <summary>
        /// Holds the value returned by GetCurrentEnvironment.
        /// </summary>
        private Environments _currentEnvironment;

        /// <summary>
        /// This property is write-only; GetCurrentEnvironment reads the value back.
        /// </summary>
        public Environments CurrentEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _currentEnvironment = value;
        }

        public Environments GetCurrentEnvironment() => _currentEnvironment;

        /// <summary>
        /// True only for Production and ProductionCloud. It is get-only, so it is fixed once the
        /// constructor finishes.
        /// </summary>
        public bool IsProduction
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        public ObservableCollection<ItemPicker<object>> EnvironmnetsList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        public BrivodorClientEnvironment BrivodorClientEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        public UdbClientEnvironment UdbClientEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        public EnrollClientEnvironment EnrollClientEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        public LoginClientEnvironment LoginClientEnvironment
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnvironmentsService()
        {
            // Creates one picker item per Environments member, in enum order, with the member's
            // name used for all three texts.
            EnvironmnetsList = new ObservableCollection<ItemPicker<object>>(Enum.GetValues(typeof(Environments)).Cast<Environments>().Select(environment =>
                new ItemPicker<object>(environment, environment.ToString(), environment.ToString(), environment.ToString())));

            // The client environments are chosen from the field's value at construction, and
            // setting CurrentEnvironment later changes only what GetCurrentEnvironment returns. A
            // value that matches no case leaves all four client environments at their defaults and
            // IsProduction false.
            switch (_currentEnvironment)
            {
                // Devtest uses the Sit environment for every client except Udb, which uses
                // Architect.
                case Environments.Devtest:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.SitEnvironment;
                    UdbClientEnvironment = UdbClientEnvironment.Architect;
                    EnrollClientEnvironment = EnrollClientEnvironment.Sit;
                    LoginClientEnvironment = LoginClientEnvironment.Sit;
                    IsProduction = false;
                    break;
                case Environments.Sit:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.SitEnvironment;
                    UdbClientEnvironment = UdbClientEnvironment.Sit;
                    EnrollClientEnvironment = EnrollClientEnvironment.Sit;
                    LoginClientEnvironment = LoginClientEnvironment.Sit;
                    IsProduction = false;
                    break;
                case Environments.Stage:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.Stage;
                    UdbClientEnvironment = UdbClientEnvironment.Stage;
                    EnrollClientEnvironment = EnrollClientEnvironment.Stage;
                    LoginClientEnvironment = LoginClientEnvironment.Stage;
                    IsProduction = false;
                    break;
                // StageUat differs from Stage only in using the Udb client's Uat environment.
                case Environments.StageUat:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.Stage;
                    UdbClientEnvironment = UdbClientEnvironment.Uat;
                    EnrollClientEnvironment = EnrollClientEnvironment.Stage;
                    LoginClientEnvironment = LoginClientEnvironment.Stage;
                    IsProduction = false;
                    break;
                case Environments.StageCloud:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.StageCloud;
                    UdbClientEnvironment = UdbClientEnvironment.StageCloud;
                    EnrollClientEnvironment = EnrollClientEnvironment.StageCloud;
                    IsProduction = false;
                    break;
                case Environments.Production:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.Production;
                    UdbClientEnvironment = UdbClientEnvironment.Production;
                    EnrollClientEnvironment = EnrollClientEnvironment.Production;
                    LoginClientEnvironment = LoginClientEnvironment.Production;
                    IsProduction = true;
                    break;
                case Environments.ProductionCloud:
                    BrivodorClientEnvironment = BrivodorClientEnvironment.ProductionCloud;
                    UdbClientEnvironment = UdbClientEnvironment.ProductionCloud;
                    EnrollClientEnvironment = EnrollClientEnvironment.ProductionCloud;
                    IsProduction = true;
                    break;
            }

            // The chosen environment of each client is given the back end's address, and the
            // clients read their environments from here.
            BackendAddress = System.Environment.GetEnvironmentVariable(BackendAddressSetting) ?? DefaultBackendAddress;
            // Assigning through the indexer adds or replaces an entry, so only the chosen
            // environment of each client points at BackendAddress. The tables are static, so the
            // address holds for the whole process, and a second EnvironmentsService overwrites it.
            UdbClientBuilder.EnvironmentUrls[UdbClientEnvironment] = BackendAddress;
            EnrollClientBuilder.EnvironmentUrls[EnrollClientEnvironment] = BackendAddress;
            LoginClientBuilder.EnvironmentUrls[LoginClientEnvironment] = BackendAddress;
            BrivodorManagerUrl.Addresses[BrivodorClientEnvironment] = BackendAddress;
            // Published last, once every property has been set.
            Microservices.Environments = this;
        }
    }
}
