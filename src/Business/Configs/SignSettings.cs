/*
 * Holds which sign provider to use, as read from configuration.
 */
namespace GALREVAN.SignService.Business.Configs
{
	public class SignSettings
	{
		public string Provider { get; set; }
	}
}
