/*
 * Builds the application's settings list. The constructor appends one LVSetting per Setting member
 * to the inherited mSettings, and the indexer casts the inherited lookup back to LVSetting.
 * Language starts as "en", Version is read from the running assembly's file, FromYear is a fixed
 * value and ToYear is the year at construction time.
 */
using System;

using RaltaLia.Settings;


namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Summary description for AppSettings.
    /// </summary>
    public class LVAppSettings : LVCommonSettings
    {
        #region Enumerations        
        /// <summary>
        /// Each member's int value, 0 to 3, is passed to its LVSetting and used by the indexer as
        /// the lookup value.
        /// </summary>
        public enum Setting { Language, Version, FromYear, ToYear} ;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LVAppSettings() : base()
        {
            
                     
            //Language Setting
            mSettings.Add(new LVSetting("en", 
                (int)Setting.Language, typeof(string), (IValidater[])null));

            //Version Setting
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            mSettings.Add(new LVSetting(fileVersionInfo.ProductVersion,
                (int)Setting.Version, typeof(string)));

            // From year
            mSettings.Add(new LVSetting(2009, (int)Setting.FromYear, typeof(int)));

            // Current year
            mSettings.Add(new LVSetting(DateTime.Now.Year, (int)Setting.ToYear, typeof(int)));
        }
        #endregion
        
        #region Indexors
        /// <summary>
        /// Gets specified setting
        /// </summary>
        public new LVSetting this[Setting s]
        {
            get
            {
                // This is an explicit cast, so a non-null entry that isn't an LVSetting throws
                // InvalidCastException.
                return (LVSetting)(base[(int)s]);
            }
        }
        #endregion
                
        #region Methods
        protected override void OnSettingsChanged(object sender, EventArgs args)
        {

        }
        #endregion
    }
}
