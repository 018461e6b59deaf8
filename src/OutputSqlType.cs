namespace SimpleSqlCreator
{
    /// <summary>
    /// The output type that the settings dialog stores as an int: 0 when "テーブル別にSQLを出力する"
    /// is off, 1 when it is on.
    /// </summary>
    enum OutputSqlType
    {
        SingleFile = 0,
        FilePerTable = 1
    }
}
