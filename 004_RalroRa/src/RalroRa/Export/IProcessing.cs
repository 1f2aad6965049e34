/*
 * Progress callbacks used during an export: a maximum scope, a current value that can be set,
 * incremented or read, and a caption.
 */
using System.Windows.Forms;
using RotaData;
namespace RalroRa.Export
{
    public interface IProcessing
    {
        void SetScope(int max);
        void SetValue(int val);
        void Update(string caption);
        void UpdateAndSetValue(string caption, int val);
        void IncValue();
        int GetValue();
    }
}
