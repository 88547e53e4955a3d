// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.Threading;

/// <summary>
/// Runs an action the first time only, thread-safe.
/// </summary>
public class OneTimeRunner
{
    private readonly object _syncRoot = new object();
    private volatile bool _done;

    public void Run(Action action)
    {
        if (_done)
        {
            return;
        }

        lock (_syncRoot)
        {
            if (_done)
            {
                return;
            }

            action();
            _done = true;
        }
    }
}
