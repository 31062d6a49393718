/*
 * Holds two key names, FormID and CompanyID, as shared string constants for workflow code.
 */
using System.Linq.Expressions;
using ALSAZO.Eksp.Common.Enums;

namespace ALSAZO.Eksp.Common.Const
{
    public static class WorkflowConst
    {
        public const string FormID = "FormID";
        public const string CompanyID = "CompanyID";
    }
}
