/*
 * Numbers the texts by position. With no explicit values, Advanced_AddStaff_Label1aText is 0 and
 * Advanced_AddStaff_FormTitle is 15, so inserting or moving a member renumbers every member after
 * it.
 */
namespace RotaText
{
    /// <summary>
    /// The texts that Local.GetRotaText gives out by number.
    /// </summary>
    public enum IDs
    {
        Advanced_AddStaff_Label1aText,
        Advanced_AddStaff_Label1bText,
        Advanced_AddStaff_Filter1,
        Advanced_AddStaff_Filter2,
        Advanced_AddStaff_Filter3,
        Advanced_AddStaff_Filter4,
        Advanced_AddStaff_GrpStaffCountCat,
        Advanced_AddStaff_Group,
        Advanced_AddStaff_beingIncluded,
        Advanced_AddStaff_beingAlteredFixed,
        Advanced_AddStaff_NoGroup,
        Advanced_AddStaff_FirstSep,
        Advanced_AddStaff_StartDate,
        Advanced_AddStaff_EndDate,
        Advanced_AddStaff_ReadOnly1,
        Advanced_AddStaff_FormTitle
    }
}
