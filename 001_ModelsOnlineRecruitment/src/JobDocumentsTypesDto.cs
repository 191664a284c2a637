/*
 * Describes a document type linked to a recruited job, with an optional file name and a selection
 * flag.
 */
namespace Models.OnlineRecruitment;

public class JobDocumentsTypesDto
{
    
    public int DocumentTypeCode { get; set; }

    public int RecruitJobCode { get; set; }

    public string Name { get; set; } = null!;

    public string Arabic_Name { get; set; } = null!;

    public string? FileName { get; set; }

    public bool IsSelected { get; set; }

}
