/*
 * Sets or clears the section_id of rota rows according to whether each row's status counts as at
 * work. Either constructor builds the status-to-flag table once. Rows whose status is not at work
 * always get DBNull; the Toggle, Apply and Refresh methods differ only for at-work rows.
 */
using System;
using System.Data;
using System.Collections;
namespace RotaData
{
	public class SectionIDProcessor
	{
		private Hashtable _statuses = new Hashtable();
		public SectionIDProcessor()
		{
			MiscEngine me = new MiscEngine();
			DataTable dt = me.GetStatusDetails();
			foreach (DataRow dr2 in dt.Rows)
			{
				// Values of deleted rows cannot be read, so those rows are skipped; a repeated
				// status key makes Hashtable.Add throw.
				if(dr2.RowState != DataRowState.Deleted)
					_statuses.Add(dr2[0],dr2[2]);
			}
			dt.Dispose();
			me.Dispose();
		}
		public SectionIDProcessor(RotaEngine2 re)
		{
			foreach (dsRota2.StatusRow dr in re.RotaData.Status.Rows)
			{
				if(dr.RowState!= DataRowState.Deleted)
					_statuses.Add(dr.Status,dr.AtWork);
			}
		}
		
		public void ToggleSectionID(DataRow[] rows, object SectionID)
		{
			foreach(DataRow r in rows)
				ToggleSectionID(r, SectionID);
		}
		
		public void ToggleSectionID(DataRow row, object SectionID)
		{
			// A status_id missing from the table unboxes null and throws NullReferenceException,
			// and the key must box to the same type as the loaded status. Passing a row's current
			// section again clears it.
			if((bool)_statuses[row["status_id"]])
			{
				if(row["section_id"].Equals(SectionID))
					row["section_id"] = System.DBNull.Value;
				else
					row["section_id"] = SectionID;
			}
			else
				row["section_id"] = System.DBNull.Value;
		}
        public void ApplySectionID(DataRow[] rows, object SectionID)
        {
            foreach (DataRow r in rows)
                ApplySectionID(r, SectionID);
        }

        public void ApplySectionID(DataRow row, object SectionID)
        {
            if ((bool)_statuses[row["status_id"]])
            {
                row["section_id"] = SectionID;
            }
            else
                row["section_id"] = System.DBNull.Value;
        }

		public void RefreshSectionID(DataRow[] rows, object SectionID)
		{
			foreach(DataRow r in rows)
				RefreshSectionID(r, SectionID);
		}

        public void RefreshSectionID(DataRow row, object SectionID)
        {
            if ((bool)_statuses[row["status_id"]])
            {
                // Only rows that already have a section are moved; unassigned rows stay DBNull.
                if (!row["section_id"].Equals(DBNull.Value))
                    row["section_id"] = SectionID;
            }
            else
                row["section_id"] = System.DBNull.Value;
        }
	}
}
