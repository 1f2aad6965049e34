/*
 * Shared event delegates, hotspot interfaces and small enums for the rota calendar controls.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using RotaData;
using RotaErrors;
using RotaControls;
using RalroRa;
namespace RotaControls
{
    /// <summary>
    /// None is last with value 3, so the zero default is Creating.
    /// </summary>
    public enum ActiveTimeLineAction {Creating,Dragging,Resizing,None};
    public delegate void ActiveTimeLineUpdateEventHandler(object sender, ActiveTimeLineEventArgs e);
    public delegate void IDEventHandler(object sender, IDEventArgs e);
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
    public delegate void ReportEventHandler(object sender, ReportEventArgs e);
    public delegate void CalendarCellEventHandler(object sender, CalendarCellEventArgs e);
    public delegate void CalendarRowEventHandler(object sender, CalendarRowEventArgs e);
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    /// <summary>
    /// Returns object, so each total can yield a value of whatever type suits the row and
    /// TotalDefinition.
    /// </summary>
    public delegate object GetRowTotalRoutine(CalendarRow cr, TotalDefinition t);
    /// <summary>
    /// Declared inside RotaControls, so within this namespace the name resolves to this delegate
    /// ahead of the Windows Forms delegate of the same name brought in by the using directive.
    /// </summary>
    public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);
    public delegate void TimeItemEventHandler(object sender, TimeItemEventArgs e);
    public delegate void TimeLineEventHandler(object sender, TimeLineEventArgs e);
    public delegate void ZoningTimeItemEventHandler(object sender, ZoningTimeItemEventArgs e);

    public interface IHotspotActionWithItem
    {
        object Object { get; }
    }

    public interface IHotspotContainer
    {
        Hotspot Hotspot { get; set; }
    }

    public enum calendarStyle {Basic,BasicGrid,TimeSheet};
    /// <summary>
    /// None is 0 and so is the default total type; Count and Sum follow.
    /// </summary>
    public enum calendarTotalType {None,Count,Sum};
}
