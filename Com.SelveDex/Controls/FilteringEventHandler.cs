/*
 * Declares the delegate signature for filtering events carrying FilteringEventArgs.
 */
namespace Com.SelveDex.Controls
{
	public delegate void FilteringEventHandler(object sender, FilteringEventArgs e);
}
