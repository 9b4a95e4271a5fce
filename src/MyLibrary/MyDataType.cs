namespace MyLibrary.MyDataType
{
    /// <summary>
    /// Where a button sends its message: the popup it sits in, or the object tagged "Manager".
    /// </summary>
    public enum EnumBtnTarget
    {
        Parent = 0,
        Manager = 1,
    }
}
