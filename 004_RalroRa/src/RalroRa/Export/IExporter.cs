/*
 * Contract for one export format. It gives a name, an options panel, a file filter and date-range
 * support, and Export writes RotaEngine2 data to a file path while reporting progress through
 * IProcessing.
 */
using System;
using System.Windows.Forms;
using RotaData;
namespace RalroRa.Export
{
    public interface IExporter
    {
        bool Export(RotaEngine2 re, IProcessing proc, string filepath);
        string Name { get; }
        Control OptionsPanel { get; }
        bool FixedFileNames { get; }
        string FileFilter { get; }
        bool Validate();
        bool CanFilterDates { get; }
        void SetDateRange(DateTime startDate, DateTime endDate);
    }
}
