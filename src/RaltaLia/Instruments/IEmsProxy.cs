/*
 * Declares the proxy operations used to report analog-input settings, units, packages, network,
 * connection state and module availability, and to request a stop or reconnect of each instrument
 * function.
 */
using System;

using RaltaLia.GarmeTec.PrivoTia;

namespace RaltaLia.Instruments
{
    public interface IEmsProxy
    {

        /// <summary>
        /// Analog-input types, maxima and minima each arrive as an array.
        /// </summary>
        void AIChanged(int[] types);
        void AIMaxChanged(float[] max);
        void AIMinChanged(float[] min);
        void UnitsChanged(int unitsType);
        /// <summary>
        /// Packages for the 9063 come as an array, while the 8960 value is a single int.
        /// </summary>
        void AvailablePackages(int[] packages9063, int packages8960);
        void SetACNetwork(BraviBexGlobal.ACNetwork networkFreq);
        /// <summary>
        /// Active the instrument.This is used in StopXXXX() method
        /// </summary>
        void ActivateInstrument(String instrument);
        /// <summary>
        /// One parameterless Stop and Reconnect per instrument; Velo, Synchroscope and 8540 have
        /// Stop but no Reconnect.
        /// </summary>
        void StopChopper();
        void StopPmsm();
        void StopVelo();
        void StopGeneratorCtrl();
        void StopHomeEnergy();
        void StopThyristor();
        void StopSvc();
        void StopHvdc();
        void StopPWMRectifier();
        void StopSynchroscope();
        void StopStatCom();
        void StopDfig();
        void Stop8960();
        void Stop8540();
        void Reconnect8960();
        void ReconnectChopper();
        void ReconnectThyristor();
        void ReconnectHomeEnergy();
        void ReconnectPWMRectifier();
        void ReconnectPmsm();
        void ReconnectGeneratorCtrl();
        void ReconnectHvdc();
        void ReconnectSvc();
        void ReconnectStatCom();
        void ReconnectDfig();
        /// <summary>
        /// State is set per serial number but read back without one.
        /// </summary>
        void SetConnectionState(String serialNumber, BraviBexGlobal.ConnectionState state);
        BraviBexGlobal.ConnectionState GetConnectionState();
        void Set8960NotAvailable();
        void Set8960Available();
        /// <summary>
        /// SetDAIOpened takes a module index, while SetDAIClosed takes none.
        /// </summary>
        void SetDAIOpened(int moduleIndex);
        void SetDAIClosed();
        void DAISlaveAvailable(bool value);
        /// <summary>
        /// Module indexes and enable flags are set separately for each function.
        /// </summary>
        void SetModuleIndexForScadaStatCom(int index);
        void SetModuleIndexForPMSG(int index);
        void SetModuleIndexForDFIGDual(int index);
        void EnablePmsg(bool value);
        void EnableDfigDual(bool value);

        /// <summary>
        /// Returns the proxy's index as an int.
        /// </summary>
        int GetIndex();
    }
}
