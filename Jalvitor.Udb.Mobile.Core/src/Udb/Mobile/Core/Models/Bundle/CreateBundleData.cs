/*
 * Holds a created bundle's Guid id, name, success flag and priority; the empty constructor leaves
 * each at its default.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Bundle;

public sealed class CreateBundleData
{
    public CreateBundleData()
    {
    }

    public Guid BundlePublicId { get; set; }
    public string BundleName { get; set; }
    public bool Success { get; set; }
    public BundlePriority BundlePriority { get; set; }
}
