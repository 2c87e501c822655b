/// <summary>
/// Collects localization lookup keys as string constants, so UI code names each translated text by
/// one identifier rather than by a literal. Each value is a dotted path whose leading segments
/// group it by area. ui.menu holds the time units and packs, and ui.popup holds the pop-up texts
/// and buttons. ui.screen holds the main menu, garage, result, game and arsenal labels, while
/// ui.roulette and ui.proposals hold rewards and offers. YES and NO reuse the link-switch pop-up's
/// button keys, and PLAYER points at the invite pop-up label. Changing one of those strings
/// therefore changes the text for every use of the constant.
/// </summary>
public struct LocalizationKeys
{
    public const string DAYS = "ui.menu.days";
	public const string HOURS = "ui.menu.hours";

    public const string MINUTES = "ui.menu.minutes";

    public const string SECONDS = "ui.menu.seconds";

    public const string YES = "ui.popup.linkswitch.yes.button.label";
	
	public const string NO = "ui.popup.linkswitch.no.button.label";

	public const string SWITCH_POPUP_MERGE_BODY_LABEL = "ui.popup.linkswitch.merge.body.label";

	public const string BONUS_AVAILABLE = "ui.proposals.available";

	public const string PLAY_ONE_BATTLE = "ui.proposals.free.chest.play.battle";

	public const string STARTED_PACK = "ui.menu.started.pack";
	
	public const string MASTER_PACK 	   = "ui.menu.master.pack";

    public const string POPUP_RATEUS_TEXT = "ui.popup.rateus.text";

    public const string POPUP_RATEUS_HEADER_TEXT = "ui.popup.rateus.header.text";

    public const string POPUP_RATEUS_BUTTON_RATE = "ui.popup.rateus.button.rate";

    public const string POPUP_RATEUS_BUTTON_CLOSE = "ui.popup.rateus.button.close";

    public const string POPUP_SOCIAL_FB_TEXT = "ui.popup.social.fb.text";

    public const string POPUP_SOCIAL_FB_HEADER_TEXT = "ui.popup.social.fb.header.text";

    public const string POPUP_SOCIAL_FB_BUTTON_ACTION = "ui.popup.social.fb.button.action";

    public const string POPUP_SOCIAL_FB_BUTTON_CLOSE = "ui.popup.social.fb.button.close";

    public const string POPUP_SOCIAL_ING_TEXT = "ui.popup.social.ing.text";

    public const string POPUP_SOCIAL_ING_HEADER_TEXT = "ui.popup.social.ing.header.text";

    public const string POPUP_SOCIAL_ING_BUTTON_ACTION = "ui.popup.social.ing.button.action";

    public const string POPUP_SOCIAL_ING_BUTTON_CLOSE = "ui.popup.social.ing.button.close";

    public const string WIN_REWARD_COINS = "ui.roulette.labelwin.postfix_coins";

    public const string WIN_REWARD_CARD = "ui.roulette.labelwin.card";

    public const string DEFAULT_USER_NICKNAME = "ui.screen.mainmenu.label.default_user_nickname";

    public const string BATTLES_NEED = "ui.screen.mainmenu.label.battle.need";

    public const string POPUP_BUTTON_STATE_ON = "ui.popup.button.state.on";

    public const string POPUP_BUTTON_STATE_OFF = "ui.popup.button.state.off";

    public const string PLAYER_ONE_CHOOSE_KEY = "ui.screen.garagemenu.playeronechoose.label";

    public const string PLAYER_TWO_CHOOSE_KEY = "ui.screen.garagemenu.playertwochoose.label";

    public const string PLAYER_CHOOSE_KEY = "ui.screen.garagemenu.playerchoose.label";

    public const string BATTLE_BUTON_BUTTON = "ui.screen.mainmenu.label.battle";

    public const string BATTLE_BUTTON_CHOOSE = "ui.screen.mainmenu.label.choose.tank";

    public const string POPUP_PAUSE_HEADER = "ui.popup.pause.header";

    public const string POPUP_PAUSE_RESUME_BUTTON = "ui.popup.pause.resume.button";

    public const string POPUP_PAUSE_SOUND_BUTTON = "ui.popup.pause.sound.button";

    public const string POPUP_PAUSE_MUSIC_BUTTON = "ui.popup.pause.music.button";

    public const string POPUP_PAUSE_MENU_BUTTON = "ui.popup.pause.menu.button";

    public const string POPUP_SETTINGS_HEADER = "ui.popup.settings.header";

    public const string POPUP_SETTINGS_RESTORE_BUTTON = "ui.popup.settings.restore.button";
		
	public const string POPUP_SETTINGS_NOTIFICATION_BUTTON = "ui.popup.settings.notification.button";

    public const string POPUP_NONETWORK_HEADER = "ui.popup.nonetwork.header.text";

    public const string POPUP_NONETWORK_TEXT = "ui.popup.nonetwork.text";

    public const string POPUP_NOSERVERCONNECT_HEADER = "ui.popup.noserverconnect.header.text";

    public const string POPUP_NOSERVERCONNECT_TEXT = "ui.popup.noserverconnect.text";

    public const string POPUP_NOVIDEO_HEADER = "ui.popup.novideo.header.text";

    public const string POPUP_NOVIDEO_TEXT = "ui.popup.novideo.text";
	
	public const string SCREEN_RESULT_OPEN_BUTTON_TEXT_FREE = "ui.screen.result.open.button.text.freechest";

	public const string SCREEN_RESULT_OPEN_BUTTON_TEXT_VIDEO = "ui.screen.result.open.button.text.video";

	public const string SCREEN_RESULT_OPEN_BUTTON_TEXT_RATEUS = "ui.screen.result.open.button.text.rateus";

	public const string SCREEN_RESULT_GOLDCHEST_HEADER_TEXT_AMMO = "ui.screen.result.goldchest.header.text.ammo";

	public const string SCREEN_RESULT_GOLDCHEST_HEADER_TEXT_READY = "ui.screen.result.goldchest.header.text.ready";

	public const string GAME_ENEMY_TURN = "ui.screen.game.turn.enemy";

	public const string GAME_PLAYER_TURN = "ui.screen.game.turn.your";

	public const string METERS = "ui.game.navigation.arrows.meters";

	public const string PLAYER = "ui.popup.invite.label.first";

    public const string SCREEN_ARSENAL_PROGRESS_LABEL = "ui.screen.arsenal.progress.label";
}
