// Stand-in for the Ixtetor.Galralin framework, which no registry serves: only what src/ calls.
using System;

namespace Ixtetor.Galralin.MultiTenancy;

/// <summary>
/// The sides of a multi-tenant application that something is available to.
/// </summary>
[Flags]
public enum MultiTenancySides
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
