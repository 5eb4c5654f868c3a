// Stand-in for the host program's types, which the host hands to each plug-in.
namespace Calbevex.SmartCard.App.Hosted
{
    public interface IProgrammingStation
    {
    }

    public interface ISmartCardAppInstance
    {
    }
}
