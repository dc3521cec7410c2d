/*
 * Agent contact email kinds numbered 0 (ArrangeAViewing) to 5 (PropertyToSell).
 */
namespace Teldalin.Web.Model.Agents
{
    public enum AgentContactEmailType
    {
        ArrangeAViewing,
        SendDetails,
        SendDetailsAndMailings,
        ContactMe,
        MailingListRequest,
        PropertyToSell
    }
}
