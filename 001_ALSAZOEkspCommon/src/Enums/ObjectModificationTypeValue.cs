/*
 * Maps each ObjectModificationType to a Polish description of adding, modifying or removing a
 * record. Any other value gets a fixed unknown-type text instead of throwing.
 */
namespace ALSAZO.Eksp.Common.Enums
{
    public static class ObjectModificationTypeValue
    {
        public static string Get(ObjectModificationType value)
        {
            switch (value)
            {
                case ObjectModificationType.Add:
                    return "Dodanie nowego rekordu";
                case ObjectModificationType.Modification:
                    return "Modyfikacja rekordu";
                case ObjectModificationType.Remove:
                    return "Usunięcie rekordu";
                default:
                    return "Nieznany typ modyfikacji";
            }
        }
    }
}
