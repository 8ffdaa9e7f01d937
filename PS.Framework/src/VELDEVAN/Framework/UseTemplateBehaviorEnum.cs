/*
 * Template behaviors with implicit int values 0 through 3, in declaration order.
 */
namespace VELDEVAN.Framework
{
    public enum UseTemplateBehaviorEnum
    {
        Select,
        FixAll,
        FixOverwriteOnly,
        UseTemplateBehaviorOutputProsses,
    }
}
