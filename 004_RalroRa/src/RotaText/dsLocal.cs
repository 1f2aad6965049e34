namespace RotaText {
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using System.Xml.Schema;
  using System.Xml.Serialization;


  public partial class dsLocal : DataSet {

    
    public partial class LocalisedTextRow : DataRow {

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Text_chkHoliday {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Text_chkHolidayColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Text_chkHoliday\' value caused a type conversion e" +
                    "rror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Text_chkHolidayColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Text_label4 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Text_label4Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Text_label4\' value caused a type conversion error" +
                    ".", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Text_label4Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Text_chkAllDay {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Text_chkAllDayColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Text_chkAllDay\' value caused a type conversion e" +
                    "rror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Text_chkAllDayColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Text_Text {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Text_TextColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Text_Text\' value caused a type conversion error" +
                    ".", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Text_TextColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0023 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0023Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0023\' value caused a type conversion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0023Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0023_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0023_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0023_02\' value caused a type conversion error" +
                    ".", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0023_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0024 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0024Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0024\' value caused a type conversion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0024Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0024_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0024_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0024_02\' value caused a type conversion error" +
                    ".", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0024_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0025_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0025_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0025_02\' value caused a type conversion error" +
                    ".", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0025_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmStatus_Mbox0025 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmStatus_Mbox0025Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmStatus_Mbox0025\' value caused a type conversion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmStatus_Mbox0025Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_label1 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_label1Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_label1\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_label1Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_label2 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_label2Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_label2\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_label2Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_label4 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_label4Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_label4\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_label4Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_cmdOK {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_cmdOKColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_cmdOK\' value caused a type conversion " +
                    "error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_cmdOKColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_S1100922 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_S1100922Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_S1100922\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_S1100922Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_chkPlus1 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_chkPlus1Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_chkPlus1\' value caused a type conversi" +
                    "on error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_chkPlus1Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_label3 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_label3Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_label3\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_label3Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_label5 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_label5Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_label5\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_label5Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_cmdSetToNull {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_cmdSetToNullColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_cmdSetToNull\' value caused a type conv" +
                    "ersion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_cmdSetToNullColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_lblSection {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_lblSectionColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_lblSection\' value caused a type conver" +
                    "sion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_lblSectionColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Text_Text {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Text_TextColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Text_Text\' value caused a type conversion e" +
                    "rror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Text_TextColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0923_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0923_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0923_02\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0923_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0923 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0923Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0923\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0923Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0924_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0924_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0924_02\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0924_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0924_03 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0924_03Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0924_03\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0924_03Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0924_04 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0924_04Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0924_04\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0924_04Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0924 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0924Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0924\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0924Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0925 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0925Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0925\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0925Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0925_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0925_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0925_02\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0925_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0925_04 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0925_04Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0925_04\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0925_04Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0925_03 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0925_03Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0925_03\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0925_03Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0926 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0926Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0926\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0926Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0926_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0926_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0926_02\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0926_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0927_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0927_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0927_02\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0927_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem_Mbox0927 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem_Mbox0927Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem_Mbox0927\' value caused a type conversion er" +
                    "ror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem_Mbox0927Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_label1 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_label1Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_label1\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_label1Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_label2 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_label2Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_label2\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_label2Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_label4 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_label4Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_label4\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_label4Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_cmdOK {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_cmdOKColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_cmdOK\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_cmdOKColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_S1100928 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_S1100928Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_S1100928\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_S1100928Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_chkPlus1End {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1EndColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_chkPlus1End\' value caused a type conv" +
                    "ersion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1EndColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_chkPlus1Start {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1StartColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_chkPlus1Start\' value caused a type conv" +
                    "ersion error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_chkPlus1StartColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_label3 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_label3Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_label3\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_label3Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_label5 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_label5Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_label5\' value caused a type conversion" +
                    " error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_label5Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Text_Text {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Text_TextColumn]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Text_Text\' value caused a type conversion " +
                    "error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Text_TextColumn] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Mbox0929 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0929Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Mbox0929\' value caused a type conversion e" +
                    "rror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Mbox0929Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Mbox0929_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0929_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Mbox0929_02\' value caused a type conversi" +
                    "on error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Mbox0929_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Mbox0930 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0930Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Mbox0930\' value caused a type conversion e" +
                    "rror.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Mbox0930Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Mbox0930_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0930_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Mbox0930_02\' value caused a type conversi" +
                    "on error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Mbox0930_02Column] = value;
        }
      }

      [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
      [DebuggerNonUserCodeAttribute()]
      public string frmTimelineItem2_Mbox0931_02 {
        get {
          try {
            return ((string)(this[this.tableLocalisedText.frmTimelineItem2_Mbox0931_02Column]));
          }
          catch (InvalidCastException e) {
            throw new StrongTypingException("Getting the \'frmTimelineItem2_Mbox0931_02\' value caused a type conversi" +
                    "on error.", e);
          }
        }
        set {
          this[this.tableLocalisedText.frmTimelineItem2_Mbox0931_02Column] = value;
        }
      }
    }
  }
}
