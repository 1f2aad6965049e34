/*
 * Imports staff records from an OLE DB source into the session's staff data and then saves them.
 * DataImporter.Start reads each source row and builds a new staff row from the Default* values and
 * the column mappings. It then checks for duplicates, adds roles and applies a shift pattern.
 * Failures are reported through ImportException and counted. At the end the changes are saved or
 * rejected, depending on IgnoreErrors, the failure count and Cancel. Cancel and InProgress are
 * shared under the Sync lock so another thread can stop the loop between records, and
 * ImporterEventArgs carries progress or error details to handlers.
 */
namespace RalroRa
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Data.OleDb;
  using System.Collections;

  /// <summary>
  /// Runs a single import pass; the source query, connection string and column mappings are fixed
  /// at construction, and the public fields must be set before Start is called.
  /// </summary>
  public class DataImporter
  {
    /// <summary>
    /// When set, a record is rejected if another staff row has the same Surname and Forenames.
    /// </summary>
    public bool NameDuplicates;
    public bool ScreenNameDuplicates;
    public bool PayRollIDDuplicates;

    /// <summary>
    /// When set, each imported record that has a RoleID also gets a StaffRoles row for that role,
    /// starting on its StartDate.
    /// </summary>
    public bool AddAllowedRoles;

    /// <summary>
    /// Each Default* value stays DBNull.Value when unused, and is applied only if it holds the type
    /// Start tests for (int or DateTime); a value of any other type is skipped without notice.
    /// </summary>
    public object DefaultEmployeeType = DBNull.Value;
    public object DefaultStartDate = DBNull.Value;
    public object DefaultStaffGroup = DBNull.Value;
    public object DefaultDefaultRole = DBNull.Value;
    public object DefaultPayScale = DBNull.Value;
    public object DefaultPatternStart = DBNull.Value;
    public object DefaultPatternLength = DBNull.Value;
    /// <summary>
    /// A comma-separated list of day template IDs, one per pattern day; null means no pattern is
    /// applied and the role and employment category templates are reapplied instead.
    /// </summary>
    public string DefaultShiftPattern = null;

    /// <summary>
    /// When true, the import is saved even if some records failed; when false, a single failure
    /// rejects every change.
    /// </summary>
    public bool IgnoreErrors = true;

    /// <summary>
    /// Read by Start after each record and again before saving; writes from other threads should go
    /// through UserCancel, which takes the Sync lock.
    /// </summary>
    public bool Cancel = false;
    private bool _userCancel = false;
    public bool InProgress = false;
    /// <summary>
    /// A boxed object shared as the lock around Cancel and InProgress.
    /// </summary>
    public Object Sync = true;

    /// <summary>
    /// Lets a caller request cancellation; the setter copies the value into Cancel under Sync, so
    /// the loop in Start stops after the record it is on.
    /// </summary>
    public bool UserCancel
    {
      get
      {
        return _userCancel;
      }
      set
      {
        _userCancel = value;
        lock (Sync)
        {
          Cancel = value;
        }
      }
    }

    public DataImporter(string commandText, string connectionString, ArrayList columnLinks)
    {
      _commandText = commandText;
      _connectionString = connectionString;
      _columnLinks = columnLinks;
    }

    private string _commandText;
    private string _connectionString;

    /// <summary>
    /// Each element is a string[] read by index: 8 names the source column, 1 the target staff
    /// column, 2 an optional lookup table, 4 a Warning marker, 5 the column kind, 6 a data type
    /// name and 0 a label for messages.
    /// </summary>
    private ArrayList _columnLinks;

    public event ImporterEventHandler SetupProgressBar;
    public event ImporterEventHandler UpdateProgressBar;
    public event ImporterEventHandler ImportException;
    public event ImporterEventHandler StartingDatabaseUpdate;
    public event ImporterEventHandler ImportComplete;
    public event ImporterEventHandler ImportCancelled;

    /// <summary>
    /// Runs the whole import on the calling thread and reports through the events; InProgress is
    /// true for the duration and is cleared in the finally block even on an early return.
    /// </summary>
    public void Start()
    {
      OleDbCommand command = null;

      OleDbDataReader reader = null;

      try
      {
        lock (Sync)
        {
          InProgress = true;
        }

        if (SetupProgressBar != null)
        {
          // The progress scope is 5, matching the steps 1 to 5 passed to UpdateProgress below.
          SetupProgressBar(this, new ImporterEventArgs(5));
        }

        int rowsRead = 0;
        int rowsFailed = 0;
        int rowsProcessed = 0;

        UpdateProgress(1, Strings.CaptionOpeningSource);

        command = new OleDbCommand(_commandText, new OleDbConnection(_connectionString));

        try
        {
          command.Connection.Open();
          // CloseConnection makes closing the reader close the connection as well.
          reader = command.ExecuteReader(CommandBehavior.CloseConnection);
        }
        catch (Exception exc)
        {
          // If the source cannot be opened, the error is published and ImportCancelled is raised;
          // no staff data has been touched yet.
          RotaErrors.ExceptionManager.GetInstance().Publish(exc);
          UpdateProgress(1, Strings.CaptionSourceOpenError);

          if (ImportCancelled != null)
          {
            ImportCancelled(this, new ImporterEventArgs());
          }

          return;
        }

        if (reader.HasRows)
        {
          while (reader.Read())
          {
            // A new staff row is created before the try block, so the catch below can delete it if
            // the record fails.
            RotaData.dsStaff.StaffRow staffRow = RotaData.Session.GetInstance().StaffEngine.GetNewStaff();

            try
            {
              if (DefaultEmployeeType != DBNull.Value)
              {
                if ((object)DefaultEmployeeType is int)
                {
                  RotaData.Session.GetInstance().TemplateEngine.ApplyEmploymentCategory(staffRow, (int)DefaultEmployeeType);
                }
              }

              if (DefaultStartDate != DBNull.Value)
              {
                if ((object)DefaultStartDate is DateTime)
                {
                  staffRow.StartDate = (DateTime)DefaultStartDate;
                }
              }

              if (DefaultStaffGroup != DBNull.Value)
              {
                if ((object)DefaultStaffGroup is int)
                {
                  staffRow.GroupID = (int)DefaultStaffGroup;
                }
              }

              if (DefaultDefaultRole != DBNull.Value)
              {
                if ((object)DefaultDefaultRole is int)
                {
                  // The section is applied from the default role before RoleID itself is set.
                  RotaData.Session.GetInstance().TemplateEngine.ApplySectionID(staffRow, (Int32)DefaultDefaultRole);
                  staffRow.RoleID = (int)DefaultDefaultRole;
                }
              }

              if (DefaultPayScale != DBNull.Value)
              {
                if ((object)DefaultPayScale is int)
                {
                  staffRow.PayScaleID = (int)DefaultPayScale;
                }
              }

              if (DefaultPatternStart != DBNull.Value)
              {
                if ((object)DefaultPatternStart is DateTime)
                {
                  staffRow.PatternStartDate = (DateTime)DefaultPatternStart;
                }
              }

              // Mappings are applied in list order; a later mapping to the same target column
              // overwrites an earlier one.
              foreach (string[] mapping in _columnLinks)
              {
                int ordinal = -1;


                // A mapping with no source column is skipped, unless it is marked Warning, in
                // which case the whole record is rejected.
                if (mapping[8] != String.Empty && ((object)mapping[8]) != null)
                {
                  ordinal = reader.GetOrdinal(mapping[8]);
                }
                else
                {
                  if (mapping[4] == Strings.Warning)
                  {
                    throw new Exception(Strings.TheMappingWasCorrupt);
                  }

                  continue;
                }

                // A null source value is treated in the same way: it is skipped, or rejects the
                // record when the mapping is marked Warning.
                if (reader.IsDBNull(ordinal))
                {
                  if (mapping[4] == Strings.Warning)
                  {
                    throw new Exception(Strings.OneOfTheColumnsInTheImportAreaMissesAValue);
                  }

                  continue;
                }

                // Plain table columns with no lookup table are copied as strings; an empty string
                // leaves the target unchanged, or rejects the record when marked Warning.
                if (mapping[5] == Strings.Table && mapping[2] == string.Empty)
                {
                  string value = reader.GetValue(ordinal).ToString();

                  if (value != string.Empty)
                  {

                    staffRow[mapping[1]] = value;

                  }
                  else
                  {
                    if (mapping[4] == Strings.Warning)
                    {
                      throw new Exception(Strings.OneOfTheColumnsInTheImportAreaMissesAValue);
                    }
                  }
                  continue;
                }

                // Lookup columns are matched on Description in the named table and store that
                // row's ID column; if the table is not present the mapping is skipped without
                // notice.
                if (mapping[2] != string.Empty)
                {
                  if (RotaData.Session.GetInstance().StaffEngine.StaffData.Tables.Contains(mapping[2]))
                  {

                    string value = reader.GetValue(ordinal).ToString();

                    DataTable lookupTable = RotaData.Session.GetInstance().StaffEngine.StaffData.Tables[mapping[2]];

                    // Single quotes are doubled for the filter, so O'Neil becomes
                    // Description='O''Neil'.
                    DataRow[] rows = lookupTable.Select("Description='" + value.Replace("'", "''") + "'");

                    if (rows.Length > 0)
                    {
                      staffRow[mapping[1]] = rows[0][Strings.ID];
                    }
                    else
                    {
                      if (ImportException != null)
                      {
                        // Row numbers in messages are 1-based: the first record has rowsRead 0 and
                        // is reported as "1".
                        ImportException(this, new ImporterEventArgs((rowsRead + 1).ToString(), Strings.CouldNotFindTheValue + mapping[0] + Strings.In_ + value));
                      }

                      // The failure is counted here, and a Warning mapping then throws, so the
                      // outer catch counts it again; one record can add more than one to
                      // rowsFailed.
                      rowsFailed++;

                      if (mapping[4] != Strings.Warning)
                      {
                        continue;
                      }

                      throw new Exception(Strings.OneOfTheColumnsInTheImportAreaMissesAValue);
                    }
                  }

                  continue;
                }

                // Columns that are neither plain table, lookup nor date are ignored.
                if (mapping[5] != Strings.ThisColumnIsADate)
                {
                  continue;
                }

                // If the source type name equals mapping[6] the value is read as a DateTime
                // directly; otherwise its string form goes through DateTime.Parse, whose failure
                // is reported and counted.
                if (reader.GetDataTypeName(ordinal) == mapping[6])
                {
                  staffRow[mapping[1]] = reader.GetDateTime(ordinal);
                }
                else
                {
                  string value = reader.GetValue(ordinal).ToString();

                  try
                  {
                    staffRow[mapping[1]] = DateTime.Parse(value);
                  }
                  catch (Exception exc)
                  {
                    if (ImportException != null)
                    {
                      ImportException(this, new ImporterEventArgs((rowsRead + 1).ToString(), Strings.CouldNotConvertTheValue + value + Strings.To + exc.Message));
                    }

                    rowsFailed++;

                    if (mapping[4] != Strings.Warning)
                    {
                      continue;
                    }

                    throw new Exception(Strings.OneOfTheColumnsInTheImportAreaMissesAValue);
                  }
                }
              }

              // The new row can match its own filter, so it is skipped and only another row with
              // the same values rejects the record.
              if (NameDuplicates)
              {
                RotaData.dsStaff.StaffRow[] duplicates =
                   RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.Select("[Surname] = '" + staffRow[Strings.Surname].ToString().Replace("'", "''")
                   + "' AND [Forenames] = '" + staffRow[Strings.Forenames].ToString().Replace("'", "''") + "'");

                for (int i = 0; i < duplicates.Length; i++)
                {
                  RotaData.dsStaff.StaffRow other = duplicates[i];

                  if (other != staffRow)
                  {
                    throw new Exception(Strings.DuplicateSurname + staffRow[Strings.Surname].ToString() + Strings._ + staffRow[Strings.Forenames].ToString());
                  }
                }
              }

              if (ScreenNameDuplicates)
              {
                RotaData.dsStaff.StaffRow[] duplicates =
                   RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.Select("[" + Strings.ScreenName + "] = '" + staffRow[Strings.ScreenName].ToString().Replace("'", "''") + "'");

                for (int i = 0; i < duplicates.Length; i++)
                {
                  RotaData.dsStaff.StaffRow other = duplicates[i];

                  if (other != staffRow)
                  {
                    throw new Exception(Strings.DuplicateScreenName + staffRow[Strings.ScreenName].ToString());
                  }
                }
              }

              if (PayRollIDDuplicates)
              {
                RotaData.dsStaff.StaffRow[] duplicates =
                   RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.Select("[" + Strings.PayrollID01 + "] = '" + staffRow[Strings.PayrollID01].ToString().Replace("'", "''") + "'");

                for (int i = 0; i < duplicates.Length; i++)
                {
                  RotaData.dsStaff.StaffRow other = duplicates[i];

                  if (other != staffRow)
                  {
                    throw new Exception(Strings.DuplicatePayrollID + staffRow[Strings.PayrollID01].ToString());
                  }
                }
              }

              // The StaffRoles row uses the final RoleID, after mappings may have replaced the
              // default role.
              if (AddAllowedRoles)
              {
                if (!staffRow.IsRoleIDNull())
                {
                  RotaData.dsStaff.StaffRolesRow staffRoleRow = RotaData.Session.GetInstance().StaffEngine.StaffData.StaffRoles.AddStaffRolesRow(
                     staffRow, staffRow.RoleID, staffRow.StartDate, 0);
                }
              }

              // With no pattern, the templates for the record's mapped role and employment
              // category are reapplied; the category is reapplied only when it differs from
              // DefaultEmployeeType, which was already applied above.
              if (DefaultShiftPattern == null)
              {
                if (!staffRow.IsRoleIDNull())
                {
                  RotaData.Session.GetInstance().TemplateEngine.ApplySectionID(staffRow, staffRow.RoleID);
                }

                if (!staffRow[Strings.EmploymentCategoryID].Equals(DefaultEmployeeType)
                    && !staffRow.IsEmploymentCategoryIDNull())
                {
                  RotaData.Session.GetInstance().TemplateEngine.ApplyEmploymentCategory(staffRow, staffRow.EmploymentCategoryID);
                }
              }
              else
              {
                // The staff days are set up from DefaultPatternLength first, so that the day rows
                // the pattern looks up exist.
                if ((DefaultPatternLength != DBNull.Value) && (DefaultPatternLength is int))
                {
                  staffRow.PatternLength = (int)DefaultPatternLength;
                  RotaData.Session.GetInstance().TemplateEngine.SetupStaffDays(RotaData.Session.GetInstance().StaffEngine.StaffData, staffRow, (int)DefaultPatternLength);
                }

                // Element i applies to pattern day i + 1, and empty elements are skipped. For
                // example, "3,,-1" applies template 3 to day 1, leaves day 2 alone and sets day
                // 3's status to -1.
                string[] elements = DefaultShiftPattern.Split(',');

                for (int i = 0; i < elements.Length; i++)
                {
                  if (elements[i] != null)
                  {
                    if (elements[i] != string.Empty)
                    {
                      try
                      {
                        int dayTemplateID = int.Parse(elements[i]);
                        bool occured = false;

                        RotaData.dsStaff.StaffDaysRow day
                           = RotaData.Session.GetInstance().StaffEngine.StaffData.StaffDays.FindByStaffIDDay(staffRow.ID, i + 1);

                        if (day != null)
                        {
                          // Any negative ID sets the day status to -1; a non-negative ID must
                          // exist in DayTemplates.
                          if (dayTemplateID > -1)
                          {
                            if (RotaData.Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(dayTemplateID) != null)
                            {
                              RotaData.Session.GetInstance().TemplateEngine.ApplyDayTemplate(dayTemplateID, day);
                              occured = true;
                            }
                          }
                          else
                          {
                            RotaData.Session.GetInstance().TemplateEngine.SetDayStatus(day, -1);
                            occured = true;
                          }
                        }

                        // A missing day or an unknown template is reported and counted, but the
                        // record is still kept.
                        if (!occured)
                        {
                          if (ImportException != null)
                          {
                            ImportException(this, new ImporterEventArgs((rowsRead + 1).ToString(), Strings.DayCannotBeFound + (i + 1).ToString() + Strings.To + dayTemplateID.ToString()));
                          }
                          rowsFailed++;
                        }
                      }
                      catch (Exception exc)
                      {
                        if (ImportException != null)
                        {
                          ImportException(this, new ImporterEventArgs((rowsRead + 1).ToString(), Strings.PatternRejectedCritically + exc.Message));
                        }
                        rowsFailed++;
                      }
                    }
                  }
                }
              }

              rowsProcessed++;
            }
            catch (Exception exc)
            {
              if (ImportException != null)
              {
                ImportException(this, new ImporterEventArgs((rowsRead + 1).ToString(), Strings.StaffRecordRejectedCritically + exc.Message));
              }
              rowsFailed++;
              staffRow.Delete();
            }

            // rowsRead counts every record read, whether it was processed or failed.
            UpdateProgress(2, Strings.ProcessingRecord + (++rowsRead));

            bool dontGo = false;
            // Cancel is read under Sync, so a cancel request takes effect only between records.
            lock (Sync)
            {
              dontGo = Cancel;
            }
            if (dontGo)
            {
              break;
            }
          }
        }

        UpdateProgress(3, rowsRead + Strings.RecordsProcessed_ + rowsProcessed + Strings.__2 + rowsFailed + Strings.___Errors_);

        // The save decision is made while holding Sync, so Cancel cannot change partway through
        // it.
        lock (Sync)
        {
          // Cancel still rejects all changes even when errors are ignored; without cancellation,
          // the data is saved only if IgnoreErrors is set or no failures were counted.
          if (IgnoreErrors || rowsFailed == 0)
          {
            if (Cancel)
            {
              RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();

              if (ImportCancelled != null)
              {
                ImportCancelled(this, new ImporterEventArgs());
              }
            }
            else
            {
              if (StartingDatabaseUpdate != null)
              {
                StartingDatabaseUpdate(this, new ImporterEventArgs());
              }

              UpdateProgress(4, Strings.UpdatingTheSystem);

              // If the save fails, the pending staff changes are rejected and ImportCancelled is
              // raised instead of ImportComplete.
              if (RotaData.Session.GetInstance().SaveStaticData())
              {
                UpdateProgress(5, Strings.TheSystemWasSuccessfullyUpdatedWith + rowsProcessed + Strings.RowsOutOf + rowsRead + Strings.___ + rowsFailed + Strings.___Errors_);

                if (ImportComplete != null)
                {
                  ImportComplete(this, new ImporterEventArgs());
                }
              }
              else
              {
                RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();

                UpdateProgress(5, Strings.NothingWasWrittenTo + rowsProcessed + Strings.RowsOutOf + rowsRead + Strings.___ + rowsFailed + Strings.___Errors_);

                if (ImportCancelled != null)
                {
                  ImportCancelled(this, new ImporterEventArgs());
                }
              }
            }
          }
          else
          {
            // Some records failed and errors are not ignored, so every staff change from this
            // import is discarded.
            RotaData.Session.GetInstance().StaffEngine.RejectStaffChanges();

            UpdateProgress(5, Strings.NothingWasWrittenTo + rowsProcessed + Strings.RowsOutOf + rowsRead + Strings.___ + rowsFailed + Strings.___Errors_);

            if (ImportCancelled != null)
            {
              ImportCancelled(this, new ImporterEventArgs());
            }
          }
        }
      }
      finally
      {
        lock (Sync)
        {
          InProgress = false;
        }

        // The reader is closed first, and that also closes the connection. A connection that stays
        // open, for example when ExecuteReader failed after Open, is closed here before it is
        // disposed.
        if (reader != null)
        {
          reader.Close();
        }

        if (command != null)
        {
          if (command.Connection != null)
          {
            if (command.Connection.State == ConnectionState.Open)
            {
              command.Connection.Close();
            }
            command.Connection.Dispose();
          }
          command.Dispose();
        }
      }
    }

    /// <summary>
    /// Raises UpdateProgressBar with a step and caption; it does nothing when no handler is
    /// attached.
    /// </summary>
    private void UpdateProgress(int value, string caption)
    {
      if (UpdateProgressBar == null)
      {
        return;
      }

      UpdateProgressBar(this, new ImporterEventArgs(value, caption));
    }
  }

  /// <summary>
  /// Holds either progress or error details; a field group that the chosen constructor does not set
  /// keeps -1 or null.
  /// </summary>
  public class ImporterEventArgs
  {
    public ImporterEventArgs() { }
    public ImporterEventArgs(int progressScope) { ProgressScope = progressScope; }
    public ImporterEventArgs(int progressValue, string progressCaption) { ProgressValue = progressValue; ProgressCaption = progressCaption; }
    /// <summary>
    /// ExceptionRow holds the 1-based record number as text, and ExceptionDetail holds the message.
    /// </summary>
    public ImporterEventArgs(string row, string detail) { ExceptionRow = row; ExceptionDetail = detail; }

    public int ProgressScope = -1;
    public int ProgressValue = -1;
    public string ProgressCaption;
    public string ExceptionRow;
    public string ExceptionDetail;
  }
}
