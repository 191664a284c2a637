/*
 * Carries a job offer for a candidate on a recruited job. It holds contact details, email subject
 * and content, audit fields with Gregorian and Hijri date forms, the list of offer detail lines,
 * status, section codes and file names for the offer and its signature.
 */
using System;
using System.Collections.Generic;


namespace Models.OnlineRecruitment
{
    public class JobOfferDto
    {
        public JobOfferDto()
        {
            // Starting with an empty list lets callers add detail lines without a null check. A
            // setter call that assigns null would bring that check back.
            this.JobOfferDetails = new List<JobOfferDetailDto>();
        }

        public int? JobOfferCode { get; set; }
        public int RecruitJobCode { get; set; }
        public int ForeignerUserCode { get; set; }
        public string? RecruitJobName { get; set; }
        public string? CandidateName { get; set; }
        public string? CandidateEmail { get; set; }
        public string? EmailSubject { get; set; }
        public string? EmailContent { get; set; }
        public int? CreatedBy { get; set; }

        public DateTime? CreationDate { get; set; }

        public string? CreationDateHijri { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModificationDate { get; set; }

        public string? ModificationDateHijri { get; set; }

        public List<JobOfferDetailDto> JobOfferDetails { get; set; }

        public byte OfferStatus { get; set; }
        public string Comment { get; set; }

        public bool SendEmail { get; set; }
        public string SectionName { get; set; }
        public string SectionCode { get; set; }
        public string OldOfferSectionCode { get; set; }
        public int MasterRequestCode { get; set; }
        public int SerialNumber { get; set; }

        public string? OfferFileName { get; set; }
        public string? OfferSignatureFileName { get; set; }
    }
}
