/// <summary>
/// Inspections: vehicles with their inspection end date, which can be changed for the chosen one.
/// Mode 1 lists only those ending on or before the date typed in FilterValue.
/// </summary>
public sealed class EditForm2 : VehicleDatesForm
{
    public EditForm2() : base("Inspections", "InspectionEnd", "InspectionEnd")
    {
    }
}
