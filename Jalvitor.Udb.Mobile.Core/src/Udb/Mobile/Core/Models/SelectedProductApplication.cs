using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The application of the selected product as the app holds it while it is edited: loaded by the
    /// product's id, its applicants' orders updated, its account part kept, and dropped when stopped.
    /// </summary>
    public sealed class SelectedProductApplication
    {
        public static SelectedProductApplication Current { get; } = new SelectedProductApplication();

        readonly Dictionary<Guid, EnrollApplication> _applications = new Dictionary<Guid, EnrollApplication>();

        /// <summary>The application last loaded.</summary>
        public EnrollApplication Application { get; private set; }

        public AccountApplication AccountApplication { get; set; } = new AccountApplication();

        /// <summary>The application of the product; a new one the first time. Only held here, so a refresh reads the same.</summary>
        public Task<EnrollApplication> LoadApplicationAsync(Guid? productId, bool refreshFromServerBeforeProcess = true)
        {
            var key = productId ?? Guid.Empty;
            if (!_applications.TryGetValue(key, out var application))
                _applications[key] = application = new EnrollApplication { Id = productId };
            Application = application;
            return Task.FromResult(application);
        }

        /// <summary>Adds the product to the applicant's orders, or replaces the order of the same product code.</summary>
        public Task UpdateApplicantOrderDetailAsync(ApplicantOrder applicantOrder, DetailProduct detailProduct)
        {
            applicantOrder.Orders ??= new List<OrderDetails>();
            var code = detailProduct.Product?.Code;
            var order = applicantOrder.Orders.FirstOrDefault(o => code != null && o.ProductCode == code);
            if (order == null)
                applicantOrder.Orders.Add(order = new OrderDetails { OrderDetailId = Guid.NewGuid() });
            order.ProductCode = code;
            order.ProductName = detailProduct.Product?.Name;
            order.ProductId = detailProduct.Product?.ProductId;
            order.Product = detailProduct.Product;
            order.Order = true;
            return Task.CompletedTask;
        }

        /// <summary>Drops the application (or its account part) of that kind.</summary>
        public Task StopApplicationAsync<T>()
        {
            if (typeof(T) == typeof(AccountApplication))
                AccountApplication = new AccountApplication();
            else if (Application != null)
            {
                _applications.Remove(Application.Id ?? Guid.Empty);
                Application = null;
            }
            return Task.CompletedTask;
        }
    }

    /// <summary>The enrollment's common data: the product whose details are selected.</summary>
    public sealed class EnrollmentCommonData
    {
        public DetailProduct SelectedDetailProduct { get; set; }
    }
}
