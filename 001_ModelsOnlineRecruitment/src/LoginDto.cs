/*
 * Login credentials; required forces object initializers to set both fields.
 */
namespace Models.OnlineRecruitment;

public class LoginDto
    {
        public required string Email { get; set; }
        public required string Password { get; set; }
        
    }
