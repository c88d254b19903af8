/// <summary>
/// Controls: vehicles with their insurance and kasko end dates, which can be changed for the chosen
/// one. Mode 1 lists only those whose kasko ends on or before the date typed in FilterValue; any
/// other Mode lists all.
/// </summary>
public sealed class DetailsForm : VehicleDatesForm
{
    public DetailsForm() : base("Controls", "KaskoEnd", "InsuranceEnd", "KaskoEnd")
    {
    }
}
