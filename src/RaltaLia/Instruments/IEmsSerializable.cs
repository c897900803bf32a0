namespace RaltaLia.Instruments
{
    /// <summary>
    /// Marks an instrument's saved settings, which the proxies hand to and take from the
    /// instrument windows.
    /// </summary>
    public interface IEmsSerializable
    {
    }
}
