/*
 * Stores WPSendNotification settings: a nullable group id, a recipient string, and a default
 * subject and body. Each is kept as set through a plain get/set property with no validation.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
  /// <summary>
  /// Defines WPSendNotification.
  /// </summary>
  public sealed class WPSendNotification : WPBase
  {
    #region - Members -

    private Int32? distributionGroupId;
    /// <summary>
    /// Held as one string. This class neither splits it nor checks the addresses, and it may be set
    /// together with DistributionGroupId or on its own.
    /// </summary>
    private string recipientEmails;
    private string defaultSubject;
    private string defaultBody;

    #endregion //Members

    #region - Constructors -

    /// <summary>
    /// Creates a new instance of WPSendNotification.
    /// </summary>
    public WPSendNotification()
      : base() { }

    #endregion //Constructors

    #region - Properties -

    public Int32? DistributionGroupId
    {
      get { return this.distributionGroupId; }
      set { this.distributionGroupId = value; }
    }
    public string RecipientEmails
    {
      get { return this.recipientEmails; }
      set { this.recipientEmails = value; }
    }
    public string DefaultSubject
    {
      get { return this.defaultSubject; }
      set { this.defaultSubject = value; }
    }
    public string DefaultBody
    {
      get { return this.defaultBody; }
      set { this.defaultBody = value; }
    }

    #endregion //Properties
  }
}
