/*
 * A registered guest: full name, the unique sign-in email, and only a hash of the password.
 */
namespace NorreTec.Models;

public class ApplicationUser
{
    public int Id { get; set; }
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public string PasswordHash { get; set; } = string.Empty;
}
