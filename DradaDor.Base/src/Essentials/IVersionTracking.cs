/*
 * Contract returning the current version as a System.Version.
 */
using System;

namespace DradaDor.Base.Essentials
{
    public interface IVersionTracking
    {
        Version CurrentVersion();
    }
}
