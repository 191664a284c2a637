/*
 * Links a position condition to a new hire request, with the condition name, its category, and
 * selected and mandatory flags.
 */
namespace Models.OnlineRecruitment;

public class NewHireRequestConditionRecruitmentDto
{
    public int? NewHireRequestConditionCode { get; set; }
    public int PositionConditionCode { get; set; }

    public int NewHireRequestCode { get; set; }

    public bool IsSelected { get; set; }

    public bool IsMandatory { get; set; }

    public string? ConditionName { get; set; }

    public int ConditionCategoryCode { get; set; }

 
}
