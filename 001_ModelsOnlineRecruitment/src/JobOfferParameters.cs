/*
 * Immutable input pairing a job offer code with an offer status value.
 */
namespace Models.OnlineRecruitment;

public record JobOfferParameters
    {
        public int JobOfferCode { get; init; }
        public byte OfferStatus { get; init; }
    
    }
