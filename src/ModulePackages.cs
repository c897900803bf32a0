namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Base for a module's enabled packages; derived classes read activePackages directly, and a
    /// new instance holds zero until the value is set.
    /// </summary>
    public abstract class ModulePackages
    {
        /// <summary>
        /// The activated packages
        /// </summary>
        protected int activePackages;
        /// <summary>
        /// Set only through NbFunctionalities; no constructor fills it, so it stays zero until
        /// assigned.
        /// </summary>
        private int nbFunctionalities;

        /// <summary>
        /// Constructor used for serializing.
        /// </summary>
        public ModulePackages()
        {

        }
         
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="packages">The packages for this Module</param>
        public ModulePackages(int packages) 
        {
            // The value is stored as given; this class applies no range check to it.
            activePackages = packages;
        }
        /// <summary>
        /// The activated packages.
        /// </summary>
        public int ActivePackages
        {
            get { return activePackages; }
            set { activePackages = value; }
        }

        /// <summary>
        /// Accessor to set / get the number of functionalities.
        /// </summary>
        public int NbFunctionalities
        {
            get { return nbFunctionalities; }
            set { nbFunctionalities = value; }
        }
    }
}
