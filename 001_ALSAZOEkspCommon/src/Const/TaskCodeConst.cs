/*
 * Holds a single task code constant whose value is a Polish phrase.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static class TaskCodeConst
    {
        public const string VacationApplicationApproval = "Zatwierdzenie wniosku urlopowego";
    }
}
