#region Using directives

using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

using RaltaLia.AcqInterfaces;


#endregion

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// This class implements a LvDriver Factory through remoting.
    /// </summary>
    public partial class LVAppFactory : MarshalByRefObject, IFactory
    {
        private Hashtable mRemoteObjects = new Hashtable();
        /// <summary>
        /// Creates a new instance of the LVAppFactory class.
        /// </summary>
        public LVAppFactory()
        {
            
        }

        #region IFactory Members

        /// <summary>
        /// Create en instance of LvDriver.
        /// </summary>
        /// <param name="interfaceType">LvDriver.</param>
        /// <param name="args">Function arguments</param>
        /// <returns>An instance of the given LvDriver.</returns>
        public virtual object CreateInstance(Type interfaceType, object[] args)
        {
            // The base version returns null for every type. A derived factory overrides this to
            // build the driver, and callers must handle a null result.
            return null;
        }

        /// <summary>
        /// Create and store as many instances as needed.
        /// </summary>
        /// <param name="type">LvDriver to create.</param>
        /// <param name="index">Driver index.</param>
        /// <param name="args">Arguments needed to create the driver.</param>
        /// <returns>An instance of the driver.</returns>
        public virtual object CreateMultiInstance(Type type, int index, object[] args)
        {
            // The base version returns null; a derived factory overrides this.
            return null;
        }

        #endregion

        #region MarshalByRefObject Members

        /// <summary>
        /// Specifies that the lifetime of marshaled object is infinite.
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService()
        {
            // null means infinite lifetime. 
            return null;
        }

        #endregion
    }
}
