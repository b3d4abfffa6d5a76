/*
 * Translates interface text between Polish and English using an XML dictionary that is loaded once
 * from an embedded resource. TranslateText strips leading spaces with at most one '-' or '#',
 * trailing spaces with at most one ':', '.', '!' or '?', and an optional [name] tag. It looks up
 * the remaining core through FindText and then joins the pieces back together. TranslateControl
 * walks the control and menu trees of a form and rewrites each caption through TranslateText,
 * while Tr translates from Polish into the current eLang.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TermoLogger
{  
  public static class  Translate
  {
    public enum eLanguages { Polish, English };
          
    /// <summary>
    /// Target language used by Tr; changing it affects only text translated afterwards.
    /// </summary>
    public static eLanguages eLang = eLanguages.Polish;
    public static XmlDocument oXmlDocument;

    /// <summary>
    /// Runs before any member is first used; if the resource is not well-formed XML, LoadXml throws
    /// and the whole type becomes unusable.
    /// </summary>
    static Translate()
    {      
      oXmlDocument = new XmlDocument();
      oXmlDocument.LoadXml(ThermoLogger.Properties.Resources.Lang);
    }

    /// <summary>
    /// Lookup order: first a record whose name attribute equals sNazwa, then an unnamed record
    /// whose source-language element equals the text, then the same lookup with the case of the
    /// first letter flipped, copying the original case onto the result. For example, if only
    /// "Start" is stored with EN "Begin", then "start" yields "begin". With no match the text comes
    /// back unchanged.
    /// </summary>
    public static string FindText(string sTekst, eLanguages eLangTo, eLanguages eLangFrom, string sNazwa)
    {
      string sLangFrom = GetSymbol(eLangFrom);
      string sLangTo = GetSymbol(eLangTo);
      string sSciezka = "";

      XmlNode oNode;
      if (sNazwa != "")
      {
        // Named records skip text matching, so one source word can have a different translation
        // per name.
        sSciezka = "//records/record[@name=" + XPathLiteral(sNazwa) + "]/" + sLangTo; 
        oNode = oXmlDocument.SelectSingleNode(sSciezka);

        if (oNode != null)
          return oNode.InnerText;
      }

      // not(@name) stops named entries from answering plain text lookups.
      sSciezka = "//records/record[" + sLangFrom + "=" + XPathLiteral(sTekst) + " and not(@name)] /" + sLangTo;     
      oNode = oXmlDocument.SelectSingleNode(sSciezka);
      if (oNode != null)
        return oNode.InnerText;

      // Required before sTekst[0] below, which would throw on an empty string.
      if (sTekst == "")
        return sTekst;

      char cLitera = sTekst[0];
      if (Char.IsLower(cLitera))
      {
        char cWielka = Char.ToUpper(cLitera);
        string sWyraz = sTekst.Remove(0, 1);
        sWyraz = cWielka + sWyraz;

        sSciezka = "//records/record[" + sLangFrom + "=" + XPathLiteral(sWyraz) + " and not(@name)] /" + sLangTo;
        oNode = oXmlDocument.SelectSingleNode(sSciezka);
        if (oNode != null)
          return Char.ToLower(oNode.InnerText[0]) + oNode.InnerText.Remove(0, 1);
      }

      if (Char.IsUpper(cLitera))
      {
        char cMala = Char.ToLower(cLitera);
        string sWyraz = sTekst.Remove(0, 1);
        sWyraz = cMala + sWyraz;

        sSciezka = "//records/record[" + sLangFrom + "=" + XPathLiteral(sWyraz) + " and not(@name)] /" + sLangTo;
        oNode = oXmlDocument.SelectSingleNode(sSciezka);
        if (oNode != null)
        {
          sWyraz = oNode.InnerText;          
          cLitera = sWyraz[0];
          cLitera = Char.ToUpper(cLitera);
          sWyraz = sWyraz.Remove(0, 1);
          sWyraz = cLitera + sWyraz;
          return sWyraz;
        }
      }
                 
      return sTekst; //Brak tłumaczenia!
    }

    /// <summary>
    /// Builds an XPath string literal. It uses single quotes if the text has none, otherwise double
    /// quotes, otherwise concat of pieces split at each single quote; for example a'b"c becomes
    /// concat('a',"'",'b"c'). Null is treated as empty.
    /// </summary>
    private static string XPathLiteral(string sTekst)
    {
      if (sTekst == null)
        sTekst = "";
      if (sTekst.IndexOf('\'') == -1)
        return "'" + sTekst + "'";
      if (sTekst.IndexOf('"') == -1)
        return "\"" + sTekst + "\"";
      return "concat('" + sTekst.Replace("'", "',\"'\",'") + "')";
    }

    /// <summary>
    /// Gives the name of the language's element inside each record; any other enum value gives the
    /// element name "null".
    /// </summary>
    private static string GetSymbol(eLanguages eLang)
    {
      switch (eLang)
      {
        case eLanguages.Polish:  return "PL";
        case eLanguages.English: return "EN";
        default:                 return "null";
      }
    }

    public static string Tr(string sTekst) //translate z zasadami
    {
      return TranslateText(sTekst, eLang);
    }

    /// <summary>
    /// Strings of up to two characters are returned untouched. The prefix is removed first, so a
    /// [name] tag is recognised only right after it. For example, " -[x]Abc: " gives prefix " -",
    /// suffix ": ", name "x" and core "Abc".
    /// </summary>
    public static string TranslateText(string sTekst, eLanguages eLangTo, eLanguages eLangFrom = eLanguages.Polish)
    {
      string sEndString = "";
      if (sTekst == null)
        return sTekst;
      if (sTekst.Length <= 2)
        return sTekst;

      string sBeginString = GetBeginString(ref sTekst);
      sEndString = GetEndString(ref sTekst);
      string sName = GetName(ref sTekst);

      sTekst = FindText(sTekst, eLangTo, eLangFrom, sName);       

      return sBeginString + sTekst + sEndString;      
    }
    
    /// <summary>
    /// Cuts a leading [name] tag out of sTekst and returns the name. If the text does not start
    /// with '[' or has no closing ']', the text is left as it is and "" is returned; "[]x" gives an
    /// empty name, which FindText treats as no name.
    /// </summary>
    public static string GetName(ref string sTekst)
    {      
      if (sTekst == null)
        return "";
      if (sTekst.Length < 3)
        return "";
      if (sTekst.Substring(0, 1) != "[")
        return "";

      int iFind = sTekst.IndexOf("]", 1);

      if (iFind == -1)
        return "";

      string sResult = sTekst.Substring(1, iFind - 1);
      sTekst = sTekst.Substring(iFind + 1);
      return sResult;
    }

    /// <summary>
    /// Moves trailing spaces, plus at most one ':', '.', '!' or '?' directly before them, into the
    /// returned suffix and stops at any other character. "Abc: " gives ": ", while "Abc :" gives
    /// only ":".
    /// </summary>
    public static string GetEndString(ref string sTekst)
    {
      if (sTekst == null)
        return "";
      if (sTekst.Length < 3)
        return "";

      string sEnd = "";
      while (sTekst.Length > 2)
      {        
        string sParam = sTekst.Substring(sTekst.Length - 1);
        if (sParam == " ")
        {
          sEnd = sEnd.Insert(0, sParam);          
          sTekst = sTekst.Substring(0, sTekst.Length - 1);
        }
        else if ((sParam == ":") || (sParam == ".") || (sParam == "!") || (sParam == "?"))
        {
          sEnd = sEnd.Insert(0, sParam);          
          sTekst = sTekst.Substring(0, sTekst.Length - 1);
          return sEnd;
        }
        else return sEnd;
      } return "";
    }    

    /// <summary>
    /// Mirrors GetEndString at the front: leading spaces plus at most one '-' or '#' after them go
    /// into the prefix, and at least two characters of text remain.
    /// </summary>
    public static string GetBeginString(ref string sTekst)
    {
      if (sTekst == null)
        return "";
      if (sTekst.Length < 3)
        return "";

      string sBegin = "";
      while (sTekst.Length > 2)
      {        
        char sParam = sTekst[0];
        if (sParam == ' ')
        {
          sBegin = sBegin + sParam.ToString();
          sTekst = sTekst.Substring(1, sTekst.Length - 1);
        }
        else if ((sParam == '-') || (sParam == '#'))
        {
          sBegin = sBegin + sParam.ToString();
          sTekst = sTekst.Substring(1, sTekst.Length - 1);
          return sBegin;
        }        
        else return sBegin;
      } return "";
    }
    
    /// <summary>
    /// Dispatches on the runtime type and recurses into child items. The ComboBox, ToolStrip and
    /// menu branches return early, while DataGridView falls through to the Control branch, so its
    /// Text and child controls are translated as well.
    /// </summary>
    public static void TranslateControl(object oObject, eLanguages eLangTo, eLanguages eLangFrom = eLanguages.Polish)
    {      
      string sText = oObject as string;
      if (sText != null)
        oObject = TranslateText(sText, eLangTo, eLangFrom);
      
      ComboBox oComboBox = oObject as ComboBox;
      if (oComboBox != null)
      {
        // Only string items are replaced; other item objects keep their display text.
        for (int i = 0; i < oComboBox.Items.Count; i++)
          {                      
            string sItem         = oComboBox.Items[i] as String;
            if (sItem != null)
              oComboBox.Items[i] = TranslateText(sItem, eLangTo, eLangFrom);
          }
        return;
      }

      ToolStrip oToolStrip = oObject as ToolStrip;
      if (oToolStrip != null)
      {
        oToolStrip.Text = TranslateText(oToolStrip.Text, eLangTo, eLangFrom);
        foreach (ToolStripItem ToolMenu in oToolStrip.Items)
          TranslateControl(ToolMenu, eLangTo, eLangFrom);
        return;
      }

      ToolStripButton oToolStripButton = oObject as ToolStripButton;
      if (oToolStripButton != null)
      {
        oToolStripButton.Text       = TranslateText(oToolStripButton.Text, eLangTo, eLangFrom);
        oToolStripButton.ToolTipText = TranslateText(oToolStripButton.ToolTipText, eLangTo, eLangFrom);
      }

      ToolStripStatusLabel oToolStripStatusLabel = oObject as ToolStripStatusLabel;
      if (oToolStripStatusLabel != null)
      {
        oToolStripStatusLabel.Text = TranslateText(oToolStripStatusLabel.Text, eLangTo, eLangFrom);
        oToolStripStatusLabel.ToolTipText = TranslateText(oToolStripStatusLabel.ToolTipText, eLangTo, eLangFrom);
      }

      ContextMenuStrip oContextMenu = oObject as ContextMenuStrip;
      if (oContextMenu != null)
      {
        foreach (ToolStripItem ToolMenu in oContextMenu.Items)
          TranslateControl(ToolMenu, eLangTo, eLangFrom);
        return;
      }
      
      MenuStrip oMenuStrip = oObject as MenuStrip;
      if (oMenuStrip != null)
      {
        foreach (ToolStripItem ToolMenu in oMenuStrip.Items)
          TranslateControl(ToolMenu, eLangTo, eLangFrom);
        return;
      }

      ToolStripMenuItem oToolStripMenuItem = oObject as ToolStripMenuItem;
      if (oToolStripMenuItem != null)
      {                    
        oToolStripMenuItem.Text = TranslateText(oToolStripMenuItem.Text, eLangTo, eLangFrom);
        // Submenus are reached through DropDown.Items, so nested menus of any depth get
        // translated.
        foreach (ToolStripItem ToolMenu in oToolStripMenuItem.DropDown.Items)
          TranslateControl(ToolMenu, eLangTo, eLangFrom);
        return;
      }

      DataGridView oDataGridView = oObject as DataGridView;
      if (oDataGridView != null)
      {
        foreach (DataGridViewColumn oKolumn in oDataGridView.Columns)
        {
          string sTytul      = oKolumn.HeaderText;
          oKolumn.HeaderText = TranslateText(sTytul, eLangTo, eLangFrom);
        }

        // The grid's context menu is not one of its child controls, so it is handled here; a null
        // menu matches no branch and is ignored.
        TranslateControl(oDataGridView.ContextMenuStrip, eLangTo, eLangFrom);
      }

      Control oControl = oObject as Control;
      if (oControl != null)
      {
        oControl.Text = TranslateText(oControl.Text, eLangTo, eLangFrom);
        foreach (Control oChild in oControl.Controls)
          TranslateControl(oChild, eLangTo, eLangFrom);
      }
    }   
  }    
}
