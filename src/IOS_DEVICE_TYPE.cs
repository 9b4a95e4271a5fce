/// <summary>
/// Numbers iOS device models from 1 upward, with 0 for any other.
/// </summary>
public enum IOS_DEVICE_TYPE
{
    Other = 0,
    iPhone3 = 1,
    iPhone4 = 2,
    iPhone5 = 3,
    iPhone6 = 4,
    iPhone6p = 5,
}
