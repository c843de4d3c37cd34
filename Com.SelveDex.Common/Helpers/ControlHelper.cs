using System.Collections.Generic;
using System.Web.UI;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Class with helper methods for controls
	/// </summary>
	static public class ControlHelper
	{
		/// <summary>
		/// Find first control of type T and return if is not found (at first controls collection, then linearly from children)
		/// </summary>
		/// <typeparam name="T">Control for search</typeparam>
		/// <param name="page"></param>
		/// <returns></returns>
		public static T FindControl<T>( Page page ) where T : Control
		{
			return FindControl<T>( page.Controls );
		}

		/// <summary>
		/// Find first control of type T and return if is not found (at first controls collection, then linearly from children)
		/// </summary>
		/// <typeparam name="T">Control for search</typeparam>
		/// <param name="controls"></param>
		/// <returns></returns>
		public static T FindControl<T>( ControlCollection controls ) where T : Control
		{
			// Breadth-first per level: all direct children are tested before any descendants, so a
			// shallower match wins over a deeper one found earlier in order.
			if( controls != null )
			{
				for( int i = 0; i < controls.Count; i++ )
				{
					Control c = controls[ i ];
					if( c is T )
					{
						return (T)c;
					}
				}
				for( int i = 0; i < controls.Count; i++ )
				{
					Control c = controls[ i ];
					if( c.HasControls() )
					{
						T item = FindControl<T>( c.Controls );
						if( item != null )
						{
							return item;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Find first control of type T with id and return if is not found (at first controls collection, then linearly from children)
		/// </summary>
		/// <typeparam name="T">Control for search</typeparam>
		/// <param name="controls"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public static T FindControl<T>( ControlCollection controls, string id ) where T : Control
		{
			if( controls != null )
			{
				for( int i = 0; i < controls.Count; i++ )
				{
					Control c = controls[ i ];
					// ID is compared with ==, which is ordinal and case-sensitive; a null id
					// matches controls that have no ID.
					if( c is T && c.ID == id )
					{
						return (T)c;
					}
				}
				for( int i = 0; i < controls.Count; i++ )
				{
					Control c = controls[ i ];
					if( c.HasControls() )
					{
						T item = FindControl<T>( c.Controls, id );
						if( item != null )
						{
							return item;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Find controls of type T and add to list return if is not found (at first controls collection, then linearly from children)
		/// </summary>
		/// <typeparam name="T">Control for search</typeparam>
		/// <param name="controls"></param>
		/// <returns></returns>
		public static List<T> FindControls<T>( ControlCollection controls ) where T : Control
		{
			List<T> list = new List<T>();
			FindControls<T>( controls, list );
			return list;
		}

		/// <summary>
		/// Find controls of type T and add to list (at first controls collection, then linearly from children)
		/// </summary>
		/// <typeparam name="T">Control for search</typeparam>
		/// <param name="controls"></param>
		/// <returns></returns>
		public static void FindControls<T>( ControlCollection controls, List<T> list ) where T : Control
		{
			if( controls != null )
			{
				for( int i = 0; i < controls.Count; i++ )
				{
					Control c = controls[ i ];
					// Matching controls are not searched further, so a T nested inside another T
					// is not added.
					if( c is T )
					{
						list.Add( (T)c );
					}
					else if( c.HasControls() )
					{
						FindControls<T>( c.Controls, list );
					}
				}
			}
		}

		/// <summary>
		/// Add controls to control collection
		/// </summary>
		/// <param name="controls"></param>
		/// <param name="addedControls"></param>
		public static void AddControls( ControlCollection controls, List<Control> addedControls )
		{
			if( controls != null && addedControls != null )
			{
				for( int i = 0; i < addedControls.Count; i++ )
				{
					controls.Add( addedControls[ i ] );
				}
			}
		}
	}
}
