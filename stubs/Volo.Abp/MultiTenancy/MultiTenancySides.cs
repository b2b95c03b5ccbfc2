// Stand-in for the ABP framework: no registry here serves it.
using System;

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides : byte
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}
