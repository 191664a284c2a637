/*
 * Holds one candidate's record for one interview stage of a recruited job. It has the keys that
 * link the job, the candidate and the stage, flags for the invitation, the candidate's opinion,
 * the test result and sending to the manager, and names for display.
 */
namespace Models.OnlineRecruitment;

public class JobApplyingStagesDto
{
    public int? JobApplyingStageCode { get; set; }
    public int RecruitJobCode { get; set; }
    public int ForeignerUserCode { get; set; }
    public int PersonalInterviewStageCode { get; set; }
    public bool SendInvetation { get; set; }
    public string? CandidateOpinion { get; set; }
    public byte? TestResult { get; set; }
    public bool SendToManger { get; set; }
    public string PersonalInterviewStageName { get; set; }
    public bool NeedCandidateOpinion { get; set; }
    public string CandidateNmae { get; set; }
    public string RecruitJobName { get; set; }
    }
