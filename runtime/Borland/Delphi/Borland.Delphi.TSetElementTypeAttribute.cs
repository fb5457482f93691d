/*
 * An attribute that carries one Type, set by its constructor and read back through ElementType.
 * The nested factory records the attribute's type handle and builds a new attribute around
 * whatever Type it is given.
 */
using System;

namespace Borland.Delphi
{
    public partial class TSetElementTypeAttribute : Attribute
    {
        private Type FElementType;
        public TSetElementTypeAttribute(Type AElementType)
            : base()
        {
            this.FElementType = AElementType;
        }

        public Type ElementType
        {
            get { return this.FElementType; }
        }

        #region TSetElementTypeAttribute RTTI
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliant(false)]
        public class SetElementTypeAttributeFactory : ClassReference
        {
            public SetElementTypeAttributeFactory()
                : base()
            {
                FInstanceTypeHandle = typeof(TSetElementTypeAttribute).TypeHandle;
            }

            /// <summary>
            /// Built by the static initializer when the factory class is first used.
            /// </summary>
            public static SetElementTypeAttributeFactory Instance = new SetElementTypeAttributeFactory();

            /// <summary>
            /// AElementType is stored unchecked, so passing null yields an attribute whose
            /// ElementType is null.
            /// </summary>
            public virtual object CreateInstance(Type AElementType)
            {
                return new TSetElementTypeAttribute(AElementType);
            }

        }
        #endregion
    }
}
