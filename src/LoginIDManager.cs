/*
 * Static getter and setter pairs over PlayerPrefs, each pair tied to one fixed key. Nothing is
 * cached, so every call reads or writes the prefs directly.
 */
using UnityEngine;

/// <summary>
/// The saved account, password, first-login state and login type, kept in PlayerPrefs.
/// </summary>
public static class LoginIDManager
{
    private const string AccountKey = "LoginAccount";
    private const string PasswordKey = "LoginPassword";
    private const string FirstLoginKey = "FirstLogin";
    private const string LoginTypeKey = "LoginType";

    public static string GetAccount()
    {
        // An account that was never saved reads as an empty string, not null.
        return PlayerPrefs.GetString(AccountKey, string.Empty);
    }

    public static void SetAccount(string account)
    {
        PlayerPrefs.SetString(AccountKey, account);
    }

    public static string GetPassword()
    {
        return PlayerPrefs.GetString(PasswordKey, string.Empty);
    }

    public static void SetPassword(string password)
    {
        PlayerPrefs.SetString(PasswordKey, password);
    }

    /// <summary>
    /// True until a login has stored an account (SetFirstLoginState(1)).
    /// </summary>
    public static bool GetFirstLoginState()
    {
        // A key never written reads as 0, so a fresh install counts as a first login. Any stored
        // state other than 0 ends it, not only 1.
        return PlayerPrefs.GetInt(FirstLoginKey, 0) == 0;
    }

    public static void SetFirstLoginState(int state)
    {
        PlayerPrefs.SetInt(FirstLoginKey, state);
    }

    public static LoginType GetLoginType()
    {
        // An unset key gives None. A stored int outside the enum's values is cast as it is,
        // without a check.
        return (LoginType)PlayerPrefs.GetInt(LoginTypeKey, (int)LoginType.None);
    }

    public static void SetLoginType(LoginType type)
    {
        PlayerPrefs.SetInt(LoginTypeKey, (int)type);
    }
}
