// Stands in for the bank's back end: the signed-in user's notification devices (UdbDeviceNotification, 014):
// api/devices lists (GET), adds (POST, answers the device's id) and removes (DELETE, body the device) them;
// api/devices/verify says whether the device is the user's or another user's; api/devices/switch moves the
// device to the user.
using System;
using System.Linq;
using Jalvitor.Udb.Models.UserDevices;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    /// <summary>
    /// Keeps each signed-in user's notification devices in that user's list, read and changed under
    /// state.Sync; two devices are the same when their DeviceId matches, ignoring case. Adding a
    /// listed device changes nothing, while switching first removes the device from every user's
    /// list, this user's included. A new device gets an Id one above the list's highest, or 1 when
    /// the list is empty.
    /// </summary>
    internal static class DeviceRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/devices", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.NotificationDevices.ToList());
            });

            app.MapPost("/api/devices", async (HttpContext context) =>
            {
                var user = User(context, state);
                var device = await Body<UserDeviceVm>(context.Request);
                if (string.IsNullOrWhiteSpace(device?.DeviceId)) throw new BackendException(StatusCodes.Status400BadRequest, "The device id is required.");
                lock (state.Sync)
                {
                    if (!user.NotificationDevices.Any(d => Same(d, device)))
                    {
                        device.UserId = user.UserId;
                        device.Id = user.NotificationDevices.Select(d => d.Id).DefaultIfEmpty().Max() + 1;
                        user.NotificationDevices.Add(device);
                    }
                    return Json(device.DeviceId);
                }
            });

            app.MapDelete("/api/devices", async (HttpContext context) =>
            {
                var user = User(context, state);
                var device = await Body<UserDeviceVm>(context.Request);
                lock (state.Sync)
                {
                    if (device == null || user.NotificationDevices.RemoveAll(d => Same(d, device)) == 0)
                        throw new BackendException(StatusCodes.Status404NotFound, "The device was not found.");
                    return Json(true);
                }
            });

            app.MapPost("/api/devices/verify", async (HttpContext context) =>
            {
                var user = User(context, state);
                var device = await Body<UserDeviceVm>(context.Request);
                lock (state.Sync)
                {
                    return Json(new UserDeviceVerifyResponse
                    {
                        IsDeviceEnrolled = user.NotificationDevices.Any(d => Same(d, device)),
                        EnrolledDifferentUser = state.Users.Any(u => u != user && u.NotificationDevices.Any(d => Same(d, device)))
                    });
                }
            });

            app.MapPut("/api/devices/switch", async (HttpContext context) =>
            {
                var user = User(context, state);
                var device = await Body<UserDeviceVm>(context.Request);
                if (string.IsNullOrWhiteSpace(device?.DeviceId)) throw new BackendException(StatusCodes.Status400BadRequest, "The device id is required.");
                lock (state.Sync)
                {
                    foreach (var other in state.Users) other.NotificationDevices.RemoveAll(d => Same(d, device));
                    device.UserId = user.UserId;
                    device.Id = user.NotificationDevices.Select(d => d.Id).DefaultIfEmpty().Max() + 1;
                    user.NotificationDevices.Add(device);
                    return Json(true);
                }
            });
        }

        private static bool Same(UserDeviceVm a, UserDeviceVm b) =>
            b != null && string.Equals(a.DeviceId, b.DeviceId, StringComparison.OrdinalIgnoreCase);
    }
}
