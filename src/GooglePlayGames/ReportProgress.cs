/*
 * Signature for reporting a progress value for an id, with a bool result callback.
 */
namespace GooglePlayGames
{
    using System;

    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
