/*
 * Maps the VirtualSelectedUserType values Office and Company to Polish labels; any other value
 * falls back to an unknown-type text.
 */
namespace ALSAZO.Eksp.Common.Enums
{
    public static class VirtualSelectedUserTypeValue
    {
        public static string Get(VirtualSelectedUserType value)
        {
            switch (value)
            {
                case VirtualSelectedUserType.Office:
                    return "dla biuro";
                case VirtualSelectedUserType.Company:
                    return "dla firmy";
                default:
                    return "Nieznany typ wybranego wirtualnego użytkownika";
            }
        }
    }
}
