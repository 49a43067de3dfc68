/// <summary>
/// Onde pode ser usado TabName.[nome da variável];
/// </summary>
public enum TabName
{
    /// <summary>
    /// None is -1, so default(TabName) is CurrentLevel.
    /// </summary>
    None = -1,             //-1
    CurrentLevel = 0,      //0
    Customize,             //1
    Progress,              //2
    Stats,                 //3
    Shop,                  //4
    Settings               //5
}
