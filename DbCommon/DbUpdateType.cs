namespace DbCommon
{
    /// <summary>
    /// 画面更新方法
    /// </summary>
    public enum DbUpdateType { Commit, Rollback, UserChoose }
}
