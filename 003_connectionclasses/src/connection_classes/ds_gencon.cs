using System.Collections.Generic;
using System.Data;
using _ixtarix_codeparser;

namespace connection_classes
{
  public abstract class ds_gencon
  {
    public string classinfo;
    private double _records_affected;
    private DataSet _ret_dataset;
    private DataTable _ret_datatable;
    private byte[] _bin_data;
    private string _errmsg;

    public propertybag dbsettings = new propertybag();   // defined by inheriting connection
    public codeparser code_parser = new codeparser();   // used for errormsg prepwork - will be db specific in case of positional placeholder

    public ds_gencon()   // init dataset and datatable members
    {
      // These setters are virtual, so a subclass override runs here before the subclass
      // constructor body.
      ret_dataset = new DataSet();  // won't always be used; KV DB doesn't ret datasets; but explicitly instantiate any way; users of the set can ignore
      ret_datatable = new DataTable();    // used for all DB types to ret data res sets as datatable
    }

    public delegate void delg_err_connection(string pin_errmsg);

    public class propertybag
    {
      /// <summary>
      /// Keys are matched case-sensitively. Only CUSTSTRCNTRL, DB_TYPE and DATA_FORMATTING have
      /// non-null defaults.
      /// </summary>
      private Dictionary<string, string> prbag = new Dictionary<string, string>()
      {
	       {"CUSTSTRCNTRL", "FALSE"},
         {"CONNSTR", null},
         {"DBNAME", null},
         {"DBLOC", null},
         {"PWDCNTRL", null},
         {"PASSWORD", null},
         {"SERVER", null},
         {"VERSION", null},
         {"USER", null},
         {"PORT", null},
         {"DB_CONNAME", null},
         {"DB_TYPE", "SQL"},
         {"DATA_FORMATTING", "0"},  // 0 = no change; 1 = to upper case; 2 to lower cas; no text changes if not sql
      };

      public propertybag()
      {
      }

      ~propertybag()
      {
      }

      public string get_dbconn_setting(string db_conn_setting)
      {
        if (prbag.ContainsKey(db_conn_setting))
        {
          return prbag[db_conn_setting];
        }
        else
        {
          // An unknown key returns "ERR" rather than throwing, so callers cannot tell it apart
          // from a stored value of "ERR"; a known key left unset returns null.
          return "ERR";
        }
      }

      public void set_dbconn_setting(string db_conn_setting, string setting_value)
      {
        if (prbag.ContainsKey(db_conn_setting))
        {
          // Only keys already in the bag are updated; any other key is silently ignored, so
          // backend-specific keys must go through add_dbconn_setting first.
          prbag[db_conn_setting] = setting_value;
        }
        else
        {
          // key not in bag is a nop
        }

      }

      /// <summary>
      /// Never overwrites: adding an existing or default key leaves its value unchanged.
      /// </summary>
      public void add_dbconn_setting(string db_conn_setting, string setting_value)
      {
        if (!prbag.ContainsKey(db_conn_setting))   // only allow to add if key isn't already
        {
          prbag.Add(db_conn_setting, setting_value);
        }
        else { }
      }
    }

    ////// required methods ///////////////////////////////////
    // force the implimenting class to define these methods

    public abstract object return_connobj(); // all connections must supply a con_obj

    public abstract bool open_db();

    public abstract bool execute_sql_InsUpdDel(string sqlstr);

    public abstract bool execute_sql_script(string sqlstr);

    public abstract bool execute_sql_select(string sqlstr);

    public abstract bool execute_sql_image_set(string sqlstr);

    public abstract bool execute_sql_image_get(string sqlstr);

    public abstract bool execute_sql_datareader(string sqlstr);

    public abstract void close_db();

    public abstract void bld_dbstr();  // force conclass to methodolize preping the db connection string

    ////////////////////////////////////////////////////////

    // define ALL connection class methods as virtuals to avoid implimenting ones that don't apply

    public virtual string errmsg
    {
      get { return _errmsg; }
      set { _errmsg = value; }
    }

    public virtual double records_affected
    {
      get { return _records_affected; }
      set { _records_affected = value; }
    }

    public virtual DataSet ret_dataset
    {
      get { return _ret_dataset; }
      set { _ret_dataset = value; }
    }

    public virtual DataTable ret_datatable
    {
      get { return _ret_datatable; }
      set { _ret_datatable = value; }
    }

    public virtual byte[] bin_data
    {
      get { return _bin_data; }
      set { _bin_data = value; }
    }

    public virtual bool create_db(string pin_sql_dll)
    {
      return false;
    }

    /// <summary>
    /// Backends without an existence check are treated as existing, while create and delete report
    /// failure.
    /// </summary>
    public virtual bool chk_dbexists()
    {
      return true;
    }

    public virtual bool delete_db()
    {
      return false;
    }

    public virtual DataTable get_schema_info()
    {
      // Callers must handle null when the backend supplies no schema.
      return null;
    }
  }
}
