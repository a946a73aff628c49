using System;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IErrorNotificationManager
    {
        void Send(Exception ex);
    }
}
