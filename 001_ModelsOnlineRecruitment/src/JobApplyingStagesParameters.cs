/*
 * Immutable input naming a stage record and the candidate opinion text for it.
 */
namespace Models.OnlineRecruitment;

public record JobApplyingStagesParameters
    {
        public int JobApplyingStageCode { get; init; }
        public string? CandidateOpinion { get; init; }
    }
