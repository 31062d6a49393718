/*
 * An interface with no members; implementing it adds only the type.
 */
namespace ALSAZO.Eksp.Synchro.DataContracts.Interfaces
{
    public interface ISimpleData
    {
    }
}
