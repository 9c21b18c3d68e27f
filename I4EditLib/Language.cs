namespace I4EditLib
{
    /// <summary>
    /// 편집기 문법 언어
    /// </summary>
    public enum Language
    {
        PlainText,
        SQL
    }
}
