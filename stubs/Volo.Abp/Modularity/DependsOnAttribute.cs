// Stand-in for the ABP framework: no registry here serves it.
using System;

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// Ignores the types, which ABP keeps as DependedTypes.
        /// </summary>
        public DependsOnAttribute(params Type[] dependedTypes)
        {
        }
    }
}
