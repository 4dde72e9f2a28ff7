/// <summary>
/// Codes for currency, payment method, sex and phone operating system, each starting with None at
/// zero.
/// </summary>
public  enum Money_Type
{
    None,   //无效值

    MB,
    GoldCoin,
    MBbind,
}

public enum Pay_Type
{
    None,   //无效值

    MB ,
    MBbindAndGlodCoinPencent ,
    GlodCoin ,
    MBbind ,
}

public  enum Sex_Type
{
    None,
    Male,
    Female,
}

public  enum Phone_OS
{
    None,
    Android,
    Ios,
}
