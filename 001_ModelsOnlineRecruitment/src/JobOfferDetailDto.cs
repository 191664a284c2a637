/*
 * One parameter line of a job offer. It links the offer to a parameter definition and holds the
 * value, alternate and English forms of it, the names, the type and the order.
 */
namespace Models.OnlineRecruitment;

public class JobOfferDetailDto
{
    public int JobOfferDetailCode { get; set; }
    public int JobOfferCode { get; set; }
    public int JobOfferParameterCode { get; set; }
    public string ParameterValue { get; set; }
    public string ParameterName { get; set; }
    public string? ParameterNameAr { get; set; }
    public byte ParameterType { get; set; }
    public int OrderNo { get; set; }
    public string? ParameterValue2 { get; set; }
    public string? ParameterValueEn { get; set; }
}
