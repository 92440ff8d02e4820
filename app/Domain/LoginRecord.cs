/*
 * Logs one login event per row, with a convention-generated Guid key and both the id and the code
 * of the application.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>登录记录</summary>
public class LoginRecord
{
    [Key]
    public Guid Id { get; set; }

    public string? UserCode { get; set; }

    public Guid? ApplicationId { get; set; }

    public string? ApplicationCode { get; set; }

    public string? ApplicationName { get; set; }

    public DateTime AddTime { get; set; }
}
