/*
 * Defines an interview stage with English and Arabic names, subject and body text, flags for
 * invitation and candidate opinion, and a stage record code.
 */
namespace Models.OnlineRecruitment;

public class PersonalInterviewStagesDto
{
    public int? PersonalInterviewStageCode { get; set; }

    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }

    public string? Subject { get; set; }

    public string? Body { get; set; }

    public bool NeedInvatition { get; set; }

    public bool NeedCandidateOpinion { get; set; }

    public int JobApplyingStageCode { get; set; }


    }
