/*
 * JSON form of an offline transaction's status, tokens, dates and error message, with camel-case
 * names mapped by JsonProperty.
 */
using Newtonsoft.Json;

namespace VellaNia.Activities.Support.DTO.StoreAndForward
{
  public class OfflineTransactionData
  {
    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("token")]
    public string Token { get; set; }

    [JsonProperty("offlineToken")]
    public string OfflineToken { get; set; }

    /// <summary>
    /// Both dates stay raw strings here, so deserialization neither parses nor checks any date
    /// format.
    /// </summary>
    [JsonProperty("transactionDate")]
    public string TransactionDate { get; set; }

    [JsonProperty("onlineTransactionDate")]
    public string OnlineTransactionDate { get; set; }

    [JsonProperty("errorMessage")]
    public string ErrorMessage { get; set; }
  }
}
