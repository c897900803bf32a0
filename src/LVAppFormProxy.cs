/*
 * Wraps a Windows Form so that it can be reached through .NET remoting. The constructor stores the
 * form and hooks its Closing and Load events. Owner, Show, Activate and Close forward to that
 * form, and GetRealObject hands the form out directly. The many interface members for settings,
 * connection state and instrument control are empty virtual hooks or fixed results here, for a
 * derived proxy to override. InitializeLifetimeService returns null, which gives the remoting
 * lease no expiry, so the proxy stays reachable for as long as the host holds it.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

using RaltaLia.Instruments;
using RaltaLia.Windows.Forms;
using System.ComponentModel;
using RaltaLia.Settings;

#endregion

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// This class implements an proxy for a form of windows Form application
    /// between remoting
    /// </summary>
    public class LVAppFormProxy : MarshalByRefObject, IWindowsFormProxy, IEmsProxy, IDataInstrumentProxy, ISerializableProxy
    {
        #region attributes

        /// <summary>
        /// Set to false in the constructor and to true in f_Closing, and never cleared. Once a
        /// close starts, derived proxies can see that the form is going away.
        /// </summary>
        protected bool mInstrumentIsClosing;
        protected Form mInstrumentMainForm;
        /// <summary>
        /// Starts at -1 and is assigned nowhere in this class; GetIndex returns 0 without reading
        /// it.
        /// </summary>
        protected int instrumentIndex = -1;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the LVAppFormProxy class.
        /// </summary>
        /// <param name="f">Form to proxy.</param>
        public LVAppFormProxy(Form f)
        {
            // Stored before the handlers are attached, since every forwarding member and both
            // handlers act through this field.
            mInstrumentMainForm = f;
            
            // The handler only records that closing began and never sets Cancel, so the close is
            // not blocked.
            f.Closing += new CancelEventHandler(f_Closing);
            // Runs on every Load the form raises, and uses the form's location and size at that
            // moment.
            f.Load += new EventHandler(KeepInstrumentOnTop);
            mInstrumentIsClosing = false;
        }

        #endregion

        #region IInstrumentForm Members

        /// <summary>
        /// Write-only, with no getter, so the current owner can't be read back through the proxy.
        /// </summary>
        public Form Owner
        {
            set
            {
                mInstrumentMainForm.Owner = value;
            }
        }


        /// <summary>
        /// Closes the proxied form.
        /// </summary>
        public virtual void Close()
        {
            mInstrumentMainForm.Close();
        }

        /// <summary>
        /// Returns the proxied Form itself, not this proxy.
        /// </summary>
        public object GetRealObject()
        {
            return mInstrumentMainForm;
        }

        /// <summary>
        /// Empty here, as is ResetSettings; a derived proxy supplies the behaviour.
        /// </summary>
        public virtual void SetLanguage(string language)
        {
        }

        public virtual void ResetSettings()
        {

        }

        public void Show()
        {
            mInstrumentMainForm.Show();
        }

        public void Activate()
        {
            mInstrumentMainForm.Activate();
        }
        

        #endregion
        
        #region Abstract Methods
        
        /// <summary>
        /// Gets the instrument DataGridView table settings.
        /// </summary>
        /// <param name="instrument">Instrument name.</param>
        /// <param name="instrumentName">Instrument title.</param>
        /// <param name="setting">Instrument settings.</param>
        public virtual void GetTableSetting(ref string instrument, ref string instrumentName, ref ArrayList setting)
        {
        }
        
        /// <summary>
        /// Gets the instrument DataGridView table data.
        /// </summary>
        /// <param name="data">Instrument data.</param>
        public virtual void GetTableData(ref ArrayList data)
        {
        }

        /// <summary>
        /// Sets the AMCP microwave gains.
        /// </summary>
        /// <param name="port">Port.</param>
        /// <param name="gain">Gain.</param>
        public void SetMWGain(int port, int gain)
        {
        }

        /// <summary>
        /// Empty and non-virtual, like SetMWGain, so a derived proxy can only hide it with new, not
        /// override it.
        /// </summary>
        public void SetRFPower(bool rfPower)
        {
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

        #region IEMSProxy Members
        /// <summary>
        /// Returns null unless overridden, so callers have to handle a missing settings object.
        /// </summary>
        public virtual IEmsSerializable GetSettings()
        {
            return null;
        }

        public virtual void SetSettings(IEmsSerializable chopperDeserialize)
        {
        }

        /// <summary>
        /// Both SetSettings overloads do nothing here; this one also takes a version string.
        /// </summary>
        public virtual void SetSettings(IEmsSerializable chopperDeserialize, string daiVersion)
        {
        }

        /// <summary>
        /// Always 0 here; instrumentIndex is not consulted.
        /// </summary>
        public virtual int GetIndex()
        {
            return 0;
        }

        /// <summary>
        /// The three AI hooks and UnitsChanged are empty. The ThreadSafe delegate types at the end
        /// of the class have matching signatures, for overrides to use.
        /// </summary>
        public virtual void AIChanged(int[] types)
        {
        }

        public virtual void AIMaxChanged(float[] max)
        {
        }

        public virtual void AIMinChanged(float[] min)
        {
        }

        public virtual void UnitsChanged(int unitsType)
        {
        }

        public virtual void AvailablePackages(int[] packages9063, int packages8960)
        {
        }

        public virtual void ActivateInstrument(string instrument)
        {
        }
        
        /// <summary>
        /// Each Stop and Reconnect method below is an empty per-instrument hook, so calling one on
        /// the base proxy does nothing.
        /// </summary>
        public virtual void StopChopper()
        {
        }

        public virtual void StopPmsm()
        {
        }

        public virtual void StopVelo()
        {
        }

        public virtual void StopGeneratorCtrl()
        {
        }

        public virtual void StopHomeEnergy()
        {
        }

        public virtual void StopThyristor()
        {
        }

        public virtual void StopSvc()
        {
        }

        public virtual void StopHvdc()
        {
        }

        public virtual void StopPWMRectifier()
        {
        }

        public virtual void StopSynchroscope()
        {
        }

        public virtual void StopStatCom()
        {
        }

        public virtual void StopDfig()
        {
        }

        public virtual void Stop8960()
        {
        }

        public virtual void Stop8540()
        {
        }

        public virtual void Reconnect8960()
        {
        }

        public virtual void ReconnectChopper()
        {
        }

        public virtual void ReconnectThyristor()
        {
        }

        public virtual void ReconnectHomeEnergy()
        {
        }

        public virtual void ReconnectPWMRectifier()
        {
        }

        public virtual void ReconnectPmsm()
        {
        }

        public virtual void ReconnectGeneratorCtrl()
        {
        }

        public virtual void ReconnectHvdc()
        {
        }

        public virtual void ReconnectSvc()
        {
        }

        public virtual void ReconnectStatCom()
        {
        }

        public virtual void ReconnectDfig()
        {
        }
        /// <summary>
        /// Stores nothing, so GetConnectionState below still returns Unconnected after a call
        /// unless both methods are overridden.
        /// </summary>
        public virtual void SetConnectionState(string serialNumber, BraviBexGlobal.ConnectionState state)
        {
        }

        public virtual BraviBexGlobal.ConnectionState GetConnectionState()
        {
            return BraviBexGlobal.ConnectionState.Unconnected;
        }

        public virtual void SetACNetwork(BraviBexGlobal.ACNetwork network)
        {
        }

        public virtual void Set8960NotAvailable()
        {
        }

        public virtual void Set8960Available()
        {
        }

        public virtual void SetDAIOpened(int moduleIndex)
        {
        }

        public virtual void SetDAIClosed()
        {
        }

        public virtual void DAISlaveAvailable(bool value)
        {
        }

        public virtual void SetModuleIndexForScadaStatCom(int index)
        {
        }

        public virtual void SetModuleIndexForPMSG(int index)
        {
        }

        public virtual void SetModuleIndexForDFIGDual(int index)
        {
        }

        public virtual void EnablePmsg(bool value)
        {
        }

        public virtual void EnableDfigDual(bool value)
        {
        }
        #endregion

        #region Events

        /// <summary>
        /// Records that closing began and leaves e.Cancel as it is.
        /// </summary>
        private void f_Closing(object sender, CancelEventArgs e)
        {
            mInstrumentIsClosing = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keep the window of the instrument always on top.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Empty event.</param>
        internal void KeepInstrumentOnTop(object sender, EventArgs e)
        {
            const int HWND_TOPMOST = -2;
            const uint TOPMOST_FLAGS = 0x0043;
            // Passes the form's handle, cast to uint, and its current Location, Width and Height
            // to Win32.SetWindowPos, together with the two constants above.
            Win32.SetWindowPos((uint)mInstrumentMainForm.Handle.ToInt32(), HWND_TOPMOST, mInstrumentMainForm.Location.X, mInstrumentMainForm.Location.Y, mInstrumentMainForm.Width, mInstrumentMainForm.Height, TOPMOST_FLAGS);
        }
        #endregion

        #region Delegates
        /// <summary>
        /// None of these delegate types is used in this class. Each matches one of the virtual
        /// methods above; SetLanguageGoodThread matches SetLanguage.
        /// </summary>
        public delegate void GetTableSettingThreadSafe(ref string instrument, ref string instrumentName, ref ArrayList setting);
        public delegate void GetTableDataThreadSafe(ref ArrayList data);
        public delegate void AIChangedThreadSafe(int[] types);
        public delegate void AIMaxChangedThreadSafe(float[] max);
        public delegate void AIMinChangedThreadSafe(float[] min);
        public delegate void UnitsChangedThreadSafe(int units);
        public delegate void SetLanguageGoodThread(string language);
        public delegate void AvailablePackagesThreadSafe(int[] packages9063, int packages8960);
        #endregion
    }
}
