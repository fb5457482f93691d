/*
 * A factory for TResourceKeyStringAttribute that records the attribute's type handle. Each
 * CreateInstance call builds a separate attribute with the parameterless constructor, and nothing
 * is cached. Its shared Instance is created by a static field initializer.
 */
using System;

namespace Borland.Delphi
{
    public partial class TResourceKeyStringAttribute : Attribute {
        #region TResourceKeyStringAttribute RTTI

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliant(false)]
        public class ResourceKeyStringAttributeFactory : ClassReference
        {
            public ResourceKeyStringAttributeFactory()
                : base()
            {
                FInstanceTypeHandle = typeof(TResourceKeyStringAttribute).TypeHandle;
            }

            public static ResourceKeyStringAttributeFactory Instance = new ResourceKeyStringAttributeFactory();

            public virtual object CreateInstance()
            {
                return new TResourceKeyStringAttribute();
            }

        }

        #endregion

    }
}
