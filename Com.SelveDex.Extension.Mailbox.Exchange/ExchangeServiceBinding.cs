/*
 * Keeps the subscriber lists for a set of completion events on a SOAP HTTP client class, each list
 * held in its own delegate field of this partial class. Every add and remove accessor here works
 * the same way: read the field, build a new delegate with Delegate.Combine or Delegate.Remove, and
 * publish it with Interlocked.CompareExchange only if the field still holds the value that was
 * read. If another thread changed the field in between, the loop starts again from the newer
 * value, so concurrent subscribe and unsubscribe calls made through these accessors do not
 * overwrite each other. No lock is taken, and the calls need no particular order.
 */
namespace Com.SelveDex.Extension.Mailbox.exchangeServer {
    
    
    public partial class ExchangeServiceBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions to GetStreamingEventsCompleted are stored in getStreamingEventsCompleted
        /// through a compare-and-swap loop rather than a plain assignment. Each later event in this
        /// class repeats this shape with its own delegate type and field, so the reasoning given
        /// for this one applies to all of them.
        /// </summary>
        public event GetStreamingEventsCompletedEventHandler GetStreamingEventsCompleted {
            add {
                // The field is read directly only here. Every retry takes its snapshot from the
                // value that CompareExchange returns, so no second plain read is needed.
                GetStreamingEventsCompletedEventHandler current = this.getStreamingEventsCompleted;
                GetStreamingEventsCompletedEventHandler previous;
                do {
                    // previous fixes the snapshot that the new delegate is built from. It is also
                    // the comparand that the exchange checks against.
                    previous = current;
                    // Combine leaves previous unchanged and returns a new delegate whose
                    // invocation list is previous's handlers followed by value's, so handlers run
                    // in the order they subscribed. If previous is null it returns value itself,
                    // and if value is null it returns previous.
                    GetStreamingEventsCompletedEventHandler updated = ((GetStreamingEventsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The exchange writes updated only if the field still references previous, and
                    // it always returns what the field held just before. Example: the field holds
                    // A and two threads add B and C at once, so both take A as their snapshot. The
                    // first exchange stores A+B, returns A and ends its loop. The second finds
                    // A+B, writes nothing, gets A+B back, retries, builds A+B+C and succeeds.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStreamingEventsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal mirrors the add accessor with Remove in place of Combine. The same retry
            // loop means a removal on one thread and an addition on another both take effect.
            remove {
                GetStreamingEventsCompletedEventHandler current = this.getStreamingEventsCompleted;
                GetStreamingEventsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list from previous.
                    // If value is not subscribed or is null, previous comes back unchanged and the
                    // exchange stores the same reference again. Removing the only remaining
                    // handler yields null, so the field goes back to the empty state.
                    GetStreamingEventsCompletedEventHandler updated = ((GetStreamingEventsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When the exchange succeeds, the returned value equals previous and the loop
                    // ends. When another thread won the race, the newer delegate that comes back
                    // becomes the next snapshot, so the removal is applied again on top of
                    // whatever was added meanwhile.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStreamingEventsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event SyncFolderHierarchyCompletedEventHandler SyncFolderHierarchyCompleted {
            add {
                SyncFolderHierarchyCompletedEventHandler current = this.syncFolderHierarchyCompleted;
                SyncFolderHierarchyCompletedEventHandler previous;
                // The loop condition casts both sides to object so it tests reference identity,
                // which is the same test CompareExchange makes. Delegate's own == compares
                // invocation lists by value. With it, an equal but distinct delegate written by
                // another thread could end the loop even though nothing was written, and this
                // subscription would be lost.
                do {
                    previous = current;
                    SyncFolderHierarchyCompletedEventHandler updated = ((SyncFolderHierarchyCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.syncFolderHierarchyCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SyncFolderHierarchyCompletedEventHandler current = this.syncFolderHierarchyCompleted;
                SyncFolderHierarchyCompletedEventHandler previous;
                do {
                    previous = current;
                    SyncFolderHierarchyCompletedEventHandler updated = ((SyncFolderHierarchyCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A removal retried after a failed exchange is computed from the fresh list,
                    // never from the stale one, so it cannot bring back a handler that another
                    // thread has just removed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.syncFolderHierarchyCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event SyncFolderItemsCompletedEventHandler SyncFolderItemsCompleted {
            add {
                SyncFolderItemsCompletedEventHandler current = this.syncFolderItemsCompleted;
                SyncFolderItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding the same handler twice puts it in the list twice, so it runs twice
                    // each time the delegate is invoked. Combine does not skip duplicates.
                    SyncFolderItemsCompletedEventHandler updated = ((SyncFolderItemsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.syncFolderItemsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SyncFolderItemsCompletedEventHandler current = this.syncFolderItemsCompleted;
                SyncFolderItemsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each removal takes out one copy. With a handler subscribed twice, one
                    // removal leaves one copy and a second removal clears the field to null.
                    SyncFolderItemsCompletedEventHandler updated = ((SyncFolderItemsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.syncFolderItemsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateManagedFolderCompletedEventHandler CreateManagedFolderCompleted {
            add {
                CreateManagedFolderCompletedEventHandler current = this.createManagedFolderCompleted;
                CreateManagedFolderCompletedEventHandler previous;
                do {
                    previous = current;
                    // Subscribing null changes nothing. Combine returns previous itself, the
                    // exchange stores the same reference, and the loop ends on its first pass
                    // unless another thread got in first.
                    CreateManagedFolderCompletedEventHandler updated = ((CreateManagedFolderCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createManagedFolderCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CreateManagedFolderCompletedEventHandler current = this.createManagedFolderCompleted;
                CreateManagedFolderCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was never added also leaves the field unchanged
                    // and throws nothing. A caller cannot tell from this accessor whether anything
                    // was removed.
                    CreateManagedFolderCompletedEventHandler updated = ((CreateManagedFolderCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createManagedFolderCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetItemCompletedEventHandler GetItemCompleted {
            add {
                GetItemCompletedEventHandler current = this.getItemCompleted;
                GetItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegates are immutable, so a thread that copied getItemCompleted before
                    // this add finishes keeps invoking the old list. The new handler is seen only
                    // by reads made after the exchange succeeds.
                    GetItemCompletedEventHandler updated = ((GetItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetItemCompletedEventHandler current = this.getItemCompleted;
                GetItemCompletedEventHandler previous;
                do {
                    previous = current;
                    GetItemCompletedEventHandler updated = ((GetItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // The same holds for removal: code that copied the field just before the
                    // exchange can still call the handler being removed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateItemCompletedEventHandler CreateItemCompleted {
            add {
                CreateItemCompletedEventHandler current = this.createItemCompleted;
                CreateItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine returns the base Delegate type, so the result is cast back to
                    // CreateItemCompletedEventHandler. Both operands already have that type, so
                    // the cast cannot fail here.
                    CreateItemCompletedEventHandler updated = ((CreateItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CreateItemCompletedEventHandler current = this.createItemCompleted;
                CreateItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove also returns Delegate and can return null. Casting null to the
                    // handler type is allowed, and that is how an emptied list is stored.
                    CreateItemCompletedEventHandler updated = ((CreateItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event DeleteItemCompletedEventHandler DeleteItemCompleted {
            add {
                DeleteItemCompletedEventHandler current = this.deleteItemCompleted;
                DeleteItemCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteItemCompletedEventHandler updated = ((DeleteItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DeleteItemCompletedEventHandler current = this.deleteItemCompleted;
                DeleteItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // When value is itself a multicast delegate, Remove looks for its whole
                    // invocation list as one contiguous run, taking the last such run. Example:
                    // with the field holding A+B+C, removing B+C leaves A, while removing A+C
                    // finds no such run and leaves A+B+C as it was.
                    DeleteItemCompletedEventHandler updated = ((DeleteItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event UpdateItemCompletedEventHandler UpdateItemCompleted {
            add {
                UpdateItemCompletedEventHandler current = this.updateItemCompleted;
                UpdateItemCompletedEventHandler previous;
                // The loop has no retry limit. A failed exchange means the field was changed after
                // the snapshot, so every retry follows a write that someone else completed.
                do {
                    previous = current;
                    UpdateItemCompletedEventHandler updated = ((UpdateItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                UpdateItemCompletedEventHandler current = this.updateItemCompleted;
                UpdateItemCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateItemCompletedEventHandler updated = ((UpdateItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A retried removal is rebuilt from the newer snapshot. A handler that another
                    // thread added meanwhile is kept, and the removal still applies if value is
                    // still present.
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event SendItemCompletedEventHandler SendItemCompleted {
            add {
                SendItemCompletedEventHandler current = this.sendItemCompleted;
                SendItemCompletedEventHandler previous;
                do {
                    previous = current;
                    SendItemCompletedEventHandler updated = ((SendItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.sendItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SendItemCompletedEventHandler current = this.sendItemCompleted;
                SendItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes the last match, so with the field holding A+B+A, removing A
                    // yields A+B, and the remaining A still runs before B.
                    SendItemCompletedEventHandler updated = ((SendItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.sendItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event MoveItemCompletedEventHandler MoveItemCompleted {
            add {
                MoveItemCompletedEventHandler current = this.moveItemCompleted;
                MoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    MoveItemCompletedEventHandler updated = ((MoveItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // When the exchange succeeds on the first pass, the body runs once. Under
                    // contention each retry allocates a new combined delegate, and the ones that
                    // lost the race are simply dropped.
                    current = System.Threading.Interlocked.CompareExchange(ref this.moveItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                MoveItemCompletedEventHandler current = this.moveItemCompleted;
                MoveItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove compares entries by target object and method. Unsubscribing with a
                    // newly created delegate for the same instance method on the same object
                    // therefore matches, even though it is a different delegate instance.
                    MoveItemCompletedEventHandler updated = ((MoveItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.moveItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CopyItemCompletedEventHandler CopyItemCompleted {
            add {
                // A null field means no handler is subscribed. Combine and Remove both accept
                // null, so the first add stores value directly and neither accessor needs its own
                // null check.
                CopyItemCompletedEventHandler current = this.copyItemCompleted;
                CopyItemCompletedEventHandler previous;
                do {
                    previous = current;
                    CopyItemCompletedEventHandler updated = ((CopyItemCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.copyItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CopyItemCompletedEventHandler current = this.copyItemCompleted;
                CopyItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove on a null field returns null, so unsubscribing from an event with no
                    // subscribers leaves the field null.
                    CopyItemCompletedEventHandler updated = ((CopyItemCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.copyItemCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateAttachmentCompletedEventHandler CreateAttachmentCompleted {
            add {
                CreateAttachmentCompletedEventHandler current = this.createAttachmentCompleted;
                CreateAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateAttachmentCompletedEventHandler updated = ((CreateAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A write made through these accessors always replaces the field with a new
                    // delegate instance, so comparing the field against previous detects any
                    // change another thread made through them after the snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CreateAttachmentCompletedEventHandler current = this.createAttachmentCompleted;
                CreateAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateAttachmentCompletedEventHandler updated = ((CreateAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event DeleteAttachmentCompletedEventHandler DeleteAttachmentCompleted {
            add {
                DeleteAttachmentCompletedEventHandler current = this.deleteAttachmentCompleted;
                DeleteAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine builds the new list from the snapshot alone, so two adds racing from
                    // the same snapshot produce two different candidates, and only one of them can
                    // be stored on that pass.
                    DeleteAttachmentCompletedEventHandler updated = ((DeleteAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DeleteAttachmentCompletedEventHandler current = this.deleteAttachmentCompleted;
                DeleteAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Two removals racing on A+B both take A+B as their snapshot. Removing A
                    // stores B first. The other exchange fails and gets B back, recomputes B minus
                    // B, which is null, and stores null, so both removals take effect.
                    DeleteAttachmentCompletedEventHandler updated = ((DeleteAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetAttachmentCompletedEventHandler GetAttachmentCompleted {
            add {
                GetAttachmentCompletedEventHandler current = this.getAttachmentCompleted;
                GetAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAttachmentCompletedEventHandler updated = ((GetAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Mixed race: the field holds A while one thread adds B and another removes A.
                    // If the removal stores null first, this exchange fails, returns null, and the
                    // retry combines null with B, leaving just B.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetAttachmentCompletedEventHandler current = this.getAttachmentCompleted;
                GetAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAttachmentCompletedEventHandler updated = ((GetAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If the addition wins that race instead, the removal retries on A+B and
                    // stores B, so the outcome is the same in either order.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAttachmentCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetDelegateCompletedEventHandler GetDelegateCompleted {
            add {
                // No lock is held, so a handler may add or remove subscriptions to
                // GetDelegateCompleted while it is running without blocking. The change affects
                // later invocations, not the one already in progress.
                GetDelegateCompletedEventHandler current = this.getDelegateCompleted;
                GetDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDelegateCompletedEventHandler updated = ((GetDelegateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetDelegateCompletedEventHandler current = this.getDelegateCompleted;
                GetDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDelegateCompletedEventHandler updated = ((GetDelegateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event AddDelegateCompletedEventHandler AddDelegateCompleted {
            add {
                AddDelegateCompletedEventHandler current = this.addDelegateCompleted;
                AddDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDelegateCompletedEventHandler updated = ((AddDelegateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // current receives the field's old value, not updated. On success that old
                    // value is previous, and that is what ends the loop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.addDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                AddDelegateCompletedEventHandler current = this.addDelegateCompleted;
                AddDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDelegateCompletedEventHandler updated = ((AddDelegateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.addDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event RemoveDelegateCompletedEventHandler RemoveDelegateCompleted {
            add {
                RemoveDelegateCompletedEventHandler current = this.removeDelegateCompleted;
                // previous is declared outside the do block because the while condition needs it,
                // and variables declared inside the body are not in scope there.
                RemoveDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    RemoveDelegateCompletedEventHandler updated = ((RemoveDelegateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.removeDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                RemoveDelegateCompletedEventHandler current = this.removeDelegateCompleted;
                RemoveDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    // The delegate is declared inside the loop because it is rebuilt on each pass
                    // from that pass's snapshot. Storing one computed on a failed pass would undo
                    // other threads' changes.
                    RemoveDelegateCompletedEventHandler updated = ((RemoveDelegateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.removeDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event UpdateDelegateCompletedEventHandler UpdateDelegateCompleted {
            add {
                UpdateDelegateCompletedEventHandler current = this.updateDelegateCompleted;
                UpdateDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining a multicast value appends its whole list in order. With A+B
                    // subscribed, adding C+D yields A+B+C+D.
                    UpdateDelegateCompletedEventHandler updated = ((UpdateDelegateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                UpdateDelegateCompletedEventHandler current = this.updateDelegateCompleted;
                UpdateDelegateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing A+B from A+B+A+B takes out the last matching run and leaves A+B.
                    UpdateDelegateCompletedEventHandler updated = ((UpdateDelegateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateDelegateCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateUserConfigurationCompletedEventHandler CreateUserConfigurationCompleted {
            add {
                CreateUserConfigurationCompletedEventHandler current = this.createUserConfigurationCompleted;
                CreateUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateUserConfigurationCompletedEventHandler updated = ((CreateUserConfigurationCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange is a full memory barrier, so any thread that reads the field
                    // afterwards sees the new delegate together with every write made before it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.createUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CreateUserConfigurationCompletedEventHandler current = this.createUserConfigurationCompleted;
                CreateUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateUserConfigurationCompletedEventHandler updated = ((CreateUserConfigurationCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.createUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event DeleteUserConfigurationCompletedEventHandler DeleteUserConfigurationCompleted {
            add {
                DeleteUserConfigurationCompletedEventHandler current = this.deleteUserConfigurationCompleted;
                DeleteUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    // The field holds a strong reference to each handler and its target object, so
                    // a subscriber stays reachable through this client until it is removed.
                    DeleteUserConfigurationCompletedEventHandler updated = ((DeleteUserConfigurationCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                DeleteUserConfigurationCompletedEventHandler current = this.deleteUserConfigurationCompleted;
                DeleteUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteUserConfigurationCompletedEventHandler updated = ((DeleteUserConfigurationCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetUserConfigurationCompletedEventHandler GetUserConfigurationCompleted {
            add {
                GetUserConfigurationCompletedEventHandler current = this.getUserConfigurationCompleted;
                GetUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserConfigurationCompletedEventHandler updated = ((GetUserConfigurationCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Removing the only handler sets the field back to null, the same state as
                    // before any subscription, so an add followed by a remove of the same handler
                    // restores the field exactly.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetUserConfigurationCompletedEventHandler current = this.getUserConfigurationCompleted;
                GetUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserConfigurationCompletedEventHandler updated = ((GetUserConfigurationCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event UpdateUserConfigurationCompletedEventHandler UpdateUserConfigurationCompleted {
            add {
                UpdateUserConfigurationCompletedEventHandler current = this.updateUserConfigurationCompleted;
                UpdateUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserConfigurationCompletedEventHandler updated = ((UpdateUserConfigurationCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Each add copies the whole invocation list into a new delegate, so the cost
                    // grows with the number of handlers already present, and a retry repeats that
                    // copy.
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                UpdateUserConfigurationCompletedEventHandler current = this.updateUserConfigurationCompleted;
                UpdateUserConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserConfigurationCompletedEventHandler updated = ((UpdateUserConfigurationCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.updateUserConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetUserAvailabilityCompletedEventHandler GetUserAvailabilityCompleted {
            add {
                GetUserAvailabilityCompletedEventHandler current = this.getUserAvailabilityCompleted;
                GetUserAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserAvailabilityCompletedEventHandler updated = ((GetUserAvailabilityCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A subscription completes once the exchange succeeds. There is no point at
                    // which the field holds a partially built list, because only complete
                    // delegates are ever written.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserAvailabilityCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetUserAvailabilityCompletedEventHandler current = this.getUserAvailabilityCompleted;
                GetUserAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removal also builds a full new list, so its cost grows with the number of
                    // subscribed handlers, just as adding does.
                    GetUserAvailabilityCompletedEventHandler updated = ((GetUserAvailabilityCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserAvailabilityCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetUserOofSettingsCompletedEventHandler GetUserOofSettingsCompleted {
            add {
                GetUserOofSettingsCompletedEventHandler current = this.getUserOofSettingsCompleted;
                GetUserOofSettingsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each event keeps its own field, so subscribing to
                    // GetUserOofSettingsCompleted has no effect on SetUserOofSettingsCompleted or
                    // any other event here.
                    GetUserOofSettingsCompletedEventHandler updated = ((GetUserOofSettingsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserOofSettingsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetUserOofSettingsCompletedEventHandler current = this.getUserOofSettingsCompleted;
                GetUserOofSettingsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserOofSettingsCompletedEventHandler updated = ((GetUserOofSettingsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getUserOofSettingsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event SetUserOofSettingsCompletedEventHandler SetUserOofSettingsCompleted {
            add {
                SetUserOofSettingsCompletedEventHandler current = this.setUserOofSettingsCompleted;
                SetUserOofSettingsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine keeps the existing handlers in place and appends value after them,
                    // so a new subscriber never runs before one that subscribed earlier.
                    SetUserOofSettingsCompletedEventHandler updated = ((SetUserOofSettingsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.setUserOofSettingsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                SetUserOofSettingsCompletedEventHandler current = this.setUserOofSettingsCompleted;
                SetUserOofSettingsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing B from A+B+C yields A+C. The remaining handlers keep their relative
                    // order.
                    SetUserOofSettingsCompletedEventHandler updated = ((SetUserOofSettingsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.setUserOofSettingsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetServiceConfigurationCompletedEventHandler GetServiceConfigurationCompleted {
            add {
                GetServiceConfigurationCompletedEventHandler current = this.getServiceConfigurationCompleted;
                GetServiceConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    GetServiceConfigurationCompletedEventHandler updated = ((GetServiceConfigurationCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The exchange compares against the exact snapshot that updated was built
                    // from. Pairing the new delegate with any other comparand would let a
                    // concurrent change slip through.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getServiceConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetServiceConfigurationCompletedEventHandler current = this.getServiceConfigurationCompleted;
                GetServiceConfigurationCompletedEventHandler previous;
                do {
                    previous = current;
                    // Retries stop as soon as one exchange finds the field unchanged since its
                    // snapshot, so an uncontended removal costs one read, one Remove and one
                    // exchange.
                    GetServiceConfigurationCompletedEventHandler updated = ((GetServiceConfigurationCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getServiceConfigurationCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetMailTipsCompletedEventHandler GetMailTipsCompleted {
            add {
                // This first read may already be out of date by the time the exchange runs. That
                // is harmless, because the exchange then fails and supplies the current value for
                // the next pass.
                GetMailTipsCompletedEventHandler current = this.getMailTipsCompleted;
                GetMailTipsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMailTipsCompletedEventHandler updated = ((GetMailTipsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getMailTipsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetMailTipsCompletedEventHandler current = this.getMailTipsCompleted;
                GetMailTipsCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value's invocation list is longer than previous's list, no match is
                    // possible and Remove returns previous unchanged.
                    GetMailTipsCompletedEventHandler updated = ((GetMailTipsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getMailTipsCompleted, updated, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
