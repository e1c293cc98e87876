/*
 * Holds the outcome of a connectivity check: whether a connection is possible, a return code and
 * response text.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity
{
  public class ConnectivityQueryResult
  {
    /// <summary>
    /// Defaults to true, so a new result reports that it can connect until a caller sets it false.
    /// </summary>
    private bool _canConnect = true;

    public bool CanConnect
    {
      get { return _canConnect; }
      set { _canConnect = value; }
    }

    public string ReturnCode { get; set; }

    public string ResponseText { get; set; }

    /// <summary>
    /// Returns a new instance holding the same three values, so later property changes on either
    /// one leave the other untouched.
    /// </summary>
    public ConnectivityQueryResult Copy()
    {
      var result = new ConnectivityQueryResult
      {
        CanConnect = CanConnect,
        ReturnCode = ReturnCode,
        ResponseText = ResponseText
      };

      return result;
    }
  }
}
