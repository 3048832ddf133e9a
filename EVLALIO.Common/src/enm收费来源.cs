/*
 * Three source values are numbered from one, so the default of zero is unnamed.
 */
namespace EVLALIO.Common
{
    public enum enm收费来源
    {
        单个录入 = 1,
        批量录入 = 2,
        银行代收 = 3
    }
}
