/*
 * Declares the league operations the forms call: finding the board and its newest league thread,
 * parsing that thread's HTML into trainers, building bracket or point-multi preview text, saving
 * league data and settings, and reading per-trainer data.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 大会情報インタフェイス: the methods that CLeague groups under its ILeague comments.
/// </summary>
public interface ILeague
{
    void Initialize();

    void SettingInitialize();
    String searchBBS();
    String searchLeague(String bbsHtml);
    String readLeagueHtml(String leagueUrl);
    String findLeagueName(String leagueHtml);
    String analyzeLeagueHtml(String leagueHtml);
    void setTrainerData(String analyzedLeagueHtml);
    void TrainerRandomSort();
    void CreateBaseTournament();
    void CreateBasePointMulti();
    String RewriteTournament(List<String> checkedTrainerNames, bool isUnei, String unei);
    String RewritePointMulti();

    void SaveLeagueData();
    void SaveLeagueData(String filename);
    void SaveSetting();
    String getLeagueName();
    String getLeagueURL();
    int isPointMulti();
    String getTrainerName(int idx);
    String getTrainerCode(int idx);
    String getEntryName(int idx);
    int getTrainerCount();
    void setPointMulti(int isMulti);
    /// <summary>
    /// These per-trainer calls take a trainer name, while getTrainerName, getTrainerCode and
    /// getEntryName take a list index.
    /// </summary>
    void addPoint(String trainerName, int point);
    int getExMode(String trainerName);
    int getChecked(String trainerName);
    void setExMode(String trainerName, int exMode);
    /// <summary>
    /// ConfigForm edits the returned object in place and then calls SaveSetting to store it.
    /// </summary>
    CSetting getSetting();
}
