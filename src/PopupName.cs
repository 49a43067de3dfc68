/// <summary>
/// Onde pode ser usado PopupName.[nome da variável];
/// </summary>
public enum PopupName
{
    /// <summary>
    /// None is -1, so default(PopupName) is ReloadUndos, not None.
    /// </summary>
    None = -1,
    // PlayMenu
    ReloadUndos = 0,                //0
    ExtendsUndos,                   //1
    ViewAds,                        //2
    ReloadedUndos,                  //3
    UpgradedUndo,                   //4
    
    // Levels
    Levels,                         //5
    
    // Shop
    GetMoreBits,                    //6
    BestValuePack,                  //7
    MisteryBox,                     //8
    
    // Settings
    Language,                       //9
    
    // Door
    DoorAlert,                      //10
    
    // Share
    Share,                          //11
    AboutKeys,                      //12
    
    // Customize
    NewSkin,                        //13
    
    // Weel of Fortune
    RecivedBits,                    //14
    
    //Solution
    SolutionEnable,                 //15
    
    // Gnerici
    Alert,                          //16
    UseSocial,                      //17

    //Door
    PremiumDoorAlert,              //18
    //Credits
    Credits,                       //19
    //Reset All Data
    ResetAllProgress,              //20
    //Invite Friends
    InviteFriends,                  //21
    //How to get bits
    HowToGetBits,                   //22
    CrossPromotion,                 //23
    MainTitle,                      //24
    /// <summary>
    /// This is the same value as MainTitle. The two compare equal, a switch cannot list both, and
    /// ToString(24) may give either name.
    /// </summary>
    QuitGamePrompt = 24             //24
}
