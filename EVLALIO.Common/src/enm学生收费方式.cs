/*
 * Two numbered enum values start at one, so the default of zero matches neither.
 */
namespace EVLALIO.Common
{
    public enum enm学生收费方式
    {
        学年 = 1,
        学期 = 2
    }
}
