public partial class ServiceWorker
{
  /// <summary> 
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  private System.Diagnostics.EventLog eventLog;
  private System.Windows.Forms.Timer sendTimer;

  /// <summary> 
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Component Designer generated code

  /// <summary> 
  /// Required method for Designer support - do not modify 
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    this.eventLog = new System.Diagnostics.EventLog();
    this.sendTimer = new System.Windows.Forms.Timer(this.components);
    ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
    // 
    // eventLog
    // 
    this.eventLog.Log = "Application";
    this.eventLog.Source = "SelveDex";
    // 
    // ServiceWorker
    // 
    this.ServiceName = "SelveDex";
    ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();

  }

  #endregion
}
