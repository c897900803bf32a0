namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// A simulated signal that the controller's SetSimulationParameter takes.
    /// </summary>
    public class BraviBexSignal
    {
    }
}
