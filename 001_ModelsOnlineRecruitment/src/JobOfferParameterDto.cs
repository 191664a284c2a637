/*
 * Defines a parameter that offer detail lines refer to by its code. It has English and Arabic
 * names, a byte type, a display order, an active flag, audit fields and a group code.
 */
using System;

namespace Models.OnlineRecruitment
{
    public class JobOfferParameterDto
    {
        public int? JobOfferParameterCode { get; set; }
        public string? Name { get; set; }
        public string? Arabic_Name { get; set; }
        public byte ParameterType { get; set; }
        public int OrderNo { get; set; }
        public bool IsActive { get; set; }

        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        /// <summary>
        /// This is nullable here, but JobOfferParameterDtoValidator rejects null.
        /// </summary>
        public int? JobOfferParameterGroupCode { get; set; }

    }

}
