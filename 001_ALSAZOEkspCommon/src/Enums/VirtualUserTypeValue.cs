/*
 * Maps the VirtualUserType values Calculated and Selected to Polish labels, with a fallback text
 * for any other value.
 */
namespace ALSAZO.Eksp.Common.Enums
{
    public static class VirtualUserTypeValue
    {
        public static string Get(VirtualUserType value)
        {
            switch (value)
            {
                case VirtualUserType.Calculated:
                    return "Wyliczony";
                case VirtualUserType.Selected:
                    return "Wybrany";
                default:
                    return "Nieznany typ";
            }
        }
    }
}
