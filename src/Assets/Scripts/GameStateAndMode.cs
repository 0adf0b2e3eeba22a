/*
 * Declares two enums, game stages and game modes, each numbered from zero.
 */
using UnityEngine;

//游戏阶段枚举
public enum AllGameState
{
	Game_Load = 0,
	Game_Playing,
	Game_Pause,
	Game_Defeat,
	Game_Win,
}

public enum AllGameMode
{
	Game_Nomal = 0,
	Game_Arcade,
	Game_Flash,
	Game_Refresh,
}
