/*
 * Keeps user settings as string values under HKEY_CURRENT_USER\Software\TempLogger. Reads go
 * through CheckValueType, which removes a value stored with any other registry kind so that the
 * getter falls back to its default. Exceptions are passed to GM.Exception and also end in the
 * default.
 */
using System;
using Microsoft.Win32;

namespace TermoLogger
{
  public delegate void delegateResponse(cModbusFrame oModbusFrame);
  
  public static class cRejestr
  {
    /// <summary>
    /// Created or opened for writing the first time the class is used, and kept for the life of the
    /// process.
    /// </summary>
    static RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\TempLogger"); //Open or Create

    public static string Language
    {
      get { return GetValue("Language", "PL"); }
      set { rk.SetValue("Language", value);    }
    }

    public static string sPortName
    {
      get { return GetValue("PortName", "USB"); }
      set { rk.SetValue("PortName", value); }
    }

    public static Boolean bAutoUpdate
    {
      get { return GetValue("AutoUpdate", true); }
      // RegistryKey.SetValue stores a bool as the string "True" or "False", which
      // Convert.ToBoolean reads back.
      set { rk.SetValue("AutoUpdate", value); }
    }

    public static void SetValue(string sValue, object oValue)
    {
      try
      {
        rk.SetValue(sValue, oValue, RegistryValueKind.String);
      }
      catch (Exception oException)
      {
        GM.Exception(oException, null);
      }
    }

    public static bool GetValue(string sValue, bool bDefault)
    {
      try
      {
        if (CheckValueType(sValue) == false)
          return bDefault;

        return Convert.ToBoolean((string)rk.GetValue(sValue, bDefault));
      }
      catch (Exception oException)
      {
        GM.Exception(oException, null);
      }
      return bDefault;
    }

    public static string GetValue(string sValue, string sDefault)
    {
      try
      {                
        if (CheckValueType(sValue) == false)
          return sDefault;

        return Convert.ToString((string)rk.GetValue(sValue, sDefault));        
      }
      catch (Exception oException)
      {
        GM.Exception(oException, null);
      }
      return sDefault;
    }

    private static bool CheckValueType(string sValue)
    {
      try
      {
        if (rk == null)
        {
          GM.Log("RegistryKey is null", "CheckValueType", false);
          return false;
        }

        // For example, an AutoUpdate value saved as a DWORD is deleted here, and bAutoUpdate
        // returns true until it is written again.
        if (rk.GetValueKind(sValue) != RegistryValueKind.String)
        {
          GM.Log("RegistryValueKind is not String", "CheckValueType", false);
          rk.DeleteValue(sValue);
          return false;

        } return true;        
      }
      catch (Exception oException)
      {
        GM.Exception(oException, null);
        return false;
      }
    }
  }
}
