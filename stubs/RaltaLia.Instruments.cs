// Stand-in for the maker's instrument and acquisition interface assemblies, which are not part
// of this repository. Nothing in the library calls through these interfaces.
namespace RaltaLia.Instruments
{
    public interface IWindowsFormProxy
    {
    }

    public interface IDataInstrumentProxy
    {
    }

    public interface ISerializableProxy
    {
    }

    public interface IDataTableProxy
    {
    }

    public interface IController
    {
    }
}

namespace RaltaLia.AcqInterfaces
{
    public interface IFactory
    {
    }
}
