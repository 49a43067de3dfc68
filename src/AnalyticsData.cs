/// <summary>
/// Onde pode ser usado AnalyticsData.[nome da variável]
/// </summary>
public enum AnalyticsData : uint {
    //Main Data
    TotalLevelsPlayed   = 0, //Quantas etapas o cliente já realizou no total
    /// <summary>
    /// Every member has an explicit number from 0 to 45 with no gaps. New counters go after 45, so
    /// existing numbers never shift.
    /// </summary>
    LevelsAdventurePlayed = 1, //Conta quantas fases o usuário completou em Adventure Mode
    LevelsModePlayed    = 2, //Conta quantas fases o usuário completou em qualquer outro GameMode
    TotalLevelStuck     = 3, //Quantas vezes o jogador pediu ajuda (para perguntar se quer pular)
    
    /// <summary>
    /// The three undo outcomes are separate counters. Their sum is not kept in any member here.
    /// </summary>
    UndoReloadByAds     = 4, //Leva a quandidade de vezes que o usuario ganhou undo por ads
    UndoReloadByBits    = 5, //Leva a quandidade de vezes que o usuario ganhou undo por bits
    UndoReloadDismissed = 6, //Leva a quandidade de vezes que o usuario cancelou mesmo podendo ganhar undo.
    
    /// <summary>
    /// Rewarded ads and full-screen ads are counted in different members.
    /// </summary>
    AdsViewed           = 7, //Leva a quantidade de vez que o player assistiu ads rewarded as to add bits
    AdsSkiped           = 8, //Leva a quantidade de vez que passec por uma propaganda full banner.
    
    DoorOpenedWithAKey  = 9, //Leva a quantos portas o usuario abriu com key
    DoorOpenedAfterHacking = 10, //Leva a quantos portas o usuario abriu após de Hack (pagar os bits na hora - instant hack)
    /// <summary>
    /// Bit gains are split by source across this member, 12 and 42. Add a new source as its own
    /// member.
    /// </summary>
    BitsRandomlyCollected = 11, //Leva a quantos bits o cliente ganhou ao digitar o SAVE CODE (hint)
    BitsGainedInGameModes = 12, //Leva a quantos bits o cliente ganhou apenas durante os MODES (Star e Robot) vale apenas ADVENTURE MODE
    
    SolutionUsed        = 13, //Leva a quantidade de vezes que o usuario fez uso do Solution
    FreeSkinGained      = 14, //Leva a quantas Skin free foram adicionada
    
    Rested              = 15, //Leva a quantidade de vez que o player ficou na otimo state na plataforma.
    
    SkinViewed          = 16, //Levar a quantas skins o jogador saiu olhar
    
    ShopPageViewed      = 17, //Leva a quantas vezes o usuario entrou na Loja
    VirtualGoodsBought  = 18, //Leva a quantas vezes o jogador comprou algo (bits, novidades, etc)
    
    //Retenção - traz as informções da duração e quando foi a última
    
    LongestTimeAway     = 19, //Leva a quandidade de dias que o jogador esteve fora do aplicativo
    AmountOfComebackWithANotification = 20, //Leva a quandidade de vezes que o jogador voltou após de clicar em alguma notificação
    
    //Engajamento - Traz os outros modos de jogar
    
    LevelsPerfectPlayed = 21, //Traz quantos Quests do modo Perfect você já realizou
    LevelsCollectPlayed = 22,  //Traz quantos Quests (mania) do modo Collect você já realizou
	LevelsTimePlayed = 23, //Traze quantos Quests (Time Atack) do modo Time que você realizou
	/// <summary>
	/// Undos spent are counted apart from undos gained in 4 to 6.
	/// </summary>
	UseUndo = 24, //Traz quantos undo o cliente já utilizou

	PlayerBlockedState = 25, //Traz quantas vezes o jogador conseguiu ficar no state Blocked (sem poder andar)

	StarsAmount = 26, //Traz quantas estrelas o jogador conseguil coletou em Adventure
	KeysAmount = 27, //Traz quantas chaves o jogador conseguil coletou em Adventure

	//Weel of Fortune
	WeelOfFortunePlayed = 28, //Quantas vezes o cliente ja usou a roleta
	WeelOfFortuneLastPlayed = 29, //Quando foi o último dia que o cliente acessou a roleta
	WeelOfFortuneConsecutivelyPlayed = 30, //Esse click foi consecutivo (não foi pular as 24 horas)
	/// <summary>
	/// The prize size is part of the member name, so a different amount needs a new member rather
	/// than a reused one.
	/// </summary>
	WeelOfFortune10Bits = 31, //Ganhou 10 bits na roleta
	WeelOfFortune50Bits = 32, //Ganhou 50 bits na roleta
	WeelOfFortuneUndo = 33, //Ganhou undo na roleta
	WeelOfFortuneSkin = 34, //Ganhou uma skin na roleta

	//Share & Invite - Traz quantas vezes o cliente já acessou o Share, quantas vezes compartilhou no Face/Twitter, e quantas vezes ele abriu o submenu do Invite
	OpenPopupShare = 35, //Traz quantas vezes o cliente acessou o SHARE
	CountOpenPopupShare = 36, //Traz quantos clicks o player deu em cima da SHARE pop-up
	ShareFacebook = 37, //Traz quantas vezes o cliente ocompartilhou algo no Facebook
	ShareTwitter = 38, //Traz quantas vezes o cliente compartilheou no Twitter
	InviteFriends = 39, //Traz quantas vezes o cliente checou se o player já tinha usado o Code Share
	RestartLevel = 40, //Quantas vezes o cliente clickou em restart botton
	CountOpenInviteShare = 41, //Traz quantas vezes o jogador abriu o invite in the MENU

	/// <summary>
	/// The base type is uint, so a runtime cast from a negative int wraps instead of failing.
	/// </summary>
	PremiumGains = 42, //Traz quantas vezes os bit computados da loja premium que o cliente teve ao abrir a porta

	//Here I will trace some special goals that I saw were useful to be traced too.
	DoorOpenedWithDLC = 43, //Leva a quantos portas o usuario abriu com as skins DLCs (Pacific, Underground e aos poucos vão adicionando mais e mais)
	LastDayUpdate = 44, //Dia de inicio de instalação do usuário.
	DayPlayed = 45, //Dia de finalização de instalação do usuário (se foi desinstalado nesse dia). Se continua usando simplismente deixa sem valor que esse será salvo quando o aplicativo for fechado.
}
