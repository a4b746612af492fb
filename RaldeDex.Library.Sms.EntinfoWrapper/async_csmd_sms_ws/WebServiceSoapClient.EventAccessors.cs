/*
 * Holds one multicast handler chain per asynchronous completion event of the client and exposes
 * each chain through an event whose add and remove accessors update it without a lock. Every
 * accessor reads the field, builds a new chain with the handler added or removed, and publishes it
 * with Interlocked.CompareExchange, retrying when another thread changed the field in between.
 * Raising code such as OnmtCompleted copies a field into a local before invoking it, so a
 * concurrent add or remove does not alter the chain being called. Null in a field means there are
 * no subscribers.
 */
namespace RaldeDex.Library.Sms.EntinfoWrapper.async_csmd_sms_ws {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class WebServiceSoapClient : System.ServiceModel.ClientBase<WebServiceSoap>, WebServiceSoap {

        /// <summary>
        /// Starts null because nothing subscribes at construction; the UDPSIGNCompleted accessors
        /// replace it with a newly combined delegate on each change rather than altering it, since
        /// delegate instances are immutable.
        /// </summary>
        private System.EventHandler<UDPSIGNCompletedEventArgs> UDPSIGNCompletedHandlers;

        private System.EventHandler<UDPSIGNEXCompletedEventArgs> UDPSIGNEXCompletedHandlers;

        private System.EventHandler<RECSMSCompletedEventArgs> RECSMSCompletedHandlers;

        private System.EventHandler<RECSMSExCompletedEventArgs> RECSMSExCompletedHandlers;

        private System.EventHandler<RECSMS_UTF8CompletedEventArgs> RECSMS_UTF8CompletedHandlers;

        private System.EventHandler<RECSMSEx_UTF8CompletedEventArgs> RECSMSEx_UTF8CompletedHandlers;

        private System.EventHandler<RegisterCompletedEventArgs> RegisterCompletedHandlers;

        private System.EventHandler<GetFlagCompletedEventArgs> GetFlagCompletedHandlers;

        private System.EventHandler<SMSTestCompletedEventArgs> SMSTestCompletedHandlers;

        private System.EventHandler<TestCodeCompletedEventArgs> TestCodeCompletedHandlers;

        private System.EventHandler<GetAllInfoCompletedEventArgs> GetAllInfoCompletedHandlers;

        private System.EventHandler<GetAllInfo2CompletedEventArgs> GetAllInfo2CompletedHandlers;

        private System.EventHandler<SetGaoDuanCompletedEventArgs> SetGaoDuanCompletedHandlers;

        private System.EventHandler<GetGaoDuanCompletedEventArgs> GetGaoDuanCompletedHandlers;

        /// <summary>
        /// Chain read by OnmtCompleted when an mt call completes; while it is null the completion
        /// is dropped without creating any event arguments.
        /// </summary>
        private System.EventHandler<mtCompletedEventArgs> mtCompletedHandlers;

        private System.EventHandler<mdSmsSendCompletedEventArgs> mdSmsSendCompletedHandlers;

        private System.EventHandler<mdSmsSend_uCompletedEventArgs> mdSmsSend_uCompletedHandlers;

        private System.EventHandler<mdSmsSend_DESCompletedEventArgs> mdSmsSend_DESCompletedHandlers;

        private System.EventHandler<moCompletedEventArgs> moCompletedHandlers;

        private System.EventHandler<mo2CompletedEventArgs> mo2CompletedHandlers;

        private System.EventHandler<reportCompletedEventArgs> reportCompletedHandlers;

        private System.EventHandler<report2CompletedEventArgs> report2CompletedHandlers;

        private System.EventHandler<report2DESCompletedEventArgs> report2DESCompletedHandlers;

        /// <summary>
        /// Last of the handler chains; like the others it is written through its event's
        /// compare-exchange loop, so a change made by another thread between the read and the write
        /// causes a retry instead of being overwritten.
        /// </summary>
        private System.EventHandler<msgidCompletedEventArgs> msgidCompletedHandlers;

        /// <summary>
        /// Subscribers are called in the order they were added, because combining appends the new
        /// handler after the existing chain.
        /// </summary>
        public event System.EventHandler<UDPSIGNCompletedEventArgs> UDPSIGNCompleted {
            add {
                System.EventHandler<UDPSIGNCompletedEventArgs> current = UDPSIGNCompletedHandlers, previous;
                // CompareExchange stores previous + value only if the field still equals previous,
                // and returns what the field held. Example: the field holds A, this thread reads
                // A, another thread stores A+B; the exchange fails and returns A+B, which differs
                // from A, so the loop reruns with previous = A+B and stores A+B+C.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref UDPSIGNCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<UDPSIGNCompletedEventArgs> current = UDPSIGNCompletedHandlers, previous;
                // Subtraction removes the last occurrence of value from the chain; if value was
                // never added the result equals previous, and if value was the only handler the
                // result is null, which raising code treats as no subscribers.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref UDPSIGNCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<UDPSIGNEXCompletedEventArgs> UDPSIGNEXCompleted {
            add {
                System.EventHandler<UDPSIGNEXCompletedEventArgs> current = UDPSIGNEXCompletedHandlers, previous;
                // Adding the same handler twice keeps two entries, so it runs twice per completion
                // and needs two removals to stop.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref UDPSIGNEXCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<UDPSIGNEXCompletedEventArgs> current = UDPSIGNEXCompletedHandlers, previous;
                // Removing from an empty chain computes null - value, which is null, so the
                // exchange stores null again and the loop ends after one pass.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref UDPSIGNEXCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<RECSMSCompletedEventArgs> RECSMSCompleted {
            add {
                System.EventHandler<RECSMSCompletedEventArgs> current = RECSMSCompletedHandlers, previous;
                // A null handler passed to add leaves the chain unchanged, because combining with
                // null yields the other operand; the exchange still runs once and succeeds.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<RECSMSCompletedEventArgs> current = RECSMSCompletedHandlers, previous;
                // The local current is seeded from a plain read of the field; if that read is
                // stale the first exchange fails and returns the fresh value, so no separate
                // volatile read is needed.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<RECSMSExCompletedEventArgs> RECSMSExCompleted {
            add {
                System.EventHandler<RECSMSExCompletedEventArgs> current = RECSMSExCompletedHandlers, previous;
                // Each pass allocates a new combined delegate, so contention costs one allocation
                // per retry, while the field is switched to a complete chain in a single atomic
                // store.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSExCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<RECSMSExCompletedEventArgs> current = RECSMSExCompletedHandlers, previous;
                // When value is itself a multi-handler delegate, removal takes it out only if its
                // whole invocation list appears as a contiguous run in the chain; otherwise the
                // chain is left as it was.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSExCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<RECSMS_UTF8CompletedEventArgs> RECSMS_UTF8Completed {
            add {
                System.EventHandler<RECSMS_UTF8CompletedEventArgs> current = RECSMS_UTF8CompletedHandlers, previous;
                // The loop has no retry limit; it ends as soon as no other thread changed the
                // field between the read and the exchange.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMS_UTF8CompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<RECSMS_UTF8CompletedEventArgs> current = RECSMS_UTF8CompletedHandlers, previous;
                // Unsubscribing does not wait for a completion already being raised: a raiser that
                // copied the old chain earlier still calls the removed handler.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMS_UTF8CompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<RECSMSEx_UTF8CompletedEventArgs> RECSMSEx_UTF8Completed {
            add {
                System.EventHandler<RECSMSEx_UTF8CompletedEventArgs> current = RECSMSEx_UTF8CompletedHandlers, previous;
                // The same field name appears in the initial read, the ref argument and the
                // combine; all three must name RECSMSEx_UTF8CompletedHandlers or the event updates
                // a different chain.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSEx_UTF8CompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<RECSMSEx_UTF8CompletedEventArgs> current = RECSMSEx_UTF8CompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RECSMSEx_UTF8CompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        /// <summary>
        /// Subscriptions are held strongly by the client, so a subscriber stays reachable as long
        /// as this client is, until it unsubscribes.
        /// </summary>
        public event System.EventHandler<RegisterCompletedEventArgs> RegisterCompleted {
            add {
                System.EventHandler<RegisterCompletedEventArgs> current = RegisterCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RegisterCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<RegisterCompletedEventArgs> current = RegisterCompletedHandlers, previous;
                // Removal matches by delegate equality, so a new delegate for the same method and
                // target removes the earlier subscription, while a different lambda instance with
                // the same body may not.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref RegisterCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<GetFlagCompletedEventArgs> GetFlagCompleted {
            add {
                System.EventHandler<GetFlagCompletedEventArgs> current = GetFlagCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetFlagCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<GetFlagCompletedEventArgs> current = GetFlagCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetFlagCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<SMSTestCompletedEventArgs> SMSTestCompleted {
            add {
                System.EventHandler<SMSTestCompletedEventArgs> current = SMSTestCompletedHandlers, previous;
                // The interlocked exchange is a full memory barrier, so a chain stored here is
                // visible to a raiser on another thread that reads the field afterward.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref SMSTestCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<SMSTestCompletedEventArgs> current = SMSTestCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref SMSTestCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        /// <summary>
        /// No lock is taken, so a subscribing thread is never blocked by a raiser invoking this
        /// chain at the same time.
        /// </summary>
        public event System.EventHandler<TestCodeCompletedEventArgs> TestCodeCompleted {
            add {
                System.EventHandler<TestCodeCompletedEventArgs> current = TestCodeCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref TestCodeCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<TestCodeCompletedEventArgs> current = TestCodeCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref TestCodeCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<GetAllInfoCompletedEventArgs> GetAllInfoCompleted {
            add {
                System.EventHandler<GetAllInfoCompletedEventArgs> current = GetAllInfoCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetAllInfoCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<GetAllInfoCompletedEventArgs> current = GetAllInfoCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetAllInfoCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<GetAllInfo2CompletedEventArgs> GetAllInfo2Completed {
            add {
                System.EventHandler<GetAllInfo2CompletedEventArgs> current = GetAllInfo2CompletedHandlers, previous;
                // previous is reassigned at the top of each pass, so the combine always uses the
                // value the last exchange reported, never the one read before the loop.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetAllInfo2CompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<GetAllInfo2CompletedEventArgs> current = GetAllInfo2CompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetAllInfo2CompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<SetGaoDuanCompletedEventArgs> SetGaoDuanCompleted {
            add {
                System.EventHandler<SetGaoDuanCompletedEventArgs> current = SetGaoDuanCompletedHandlers, previous;
                // Adding the same handler to this event and to another event creates two
                // independent subscriptions; removing it from one chain leaves the other
                // untouched.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref SetGaoDuanCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<SetGaoDuanCompletedEventArgs> current = SetGaoDuanCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref SetGaoDuanCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<GetGaoDuanCompletedEventArgs> GetGaoDuanCompleted {
            add {
                System.EventHandler<GetGaoDuanCompletedEventArgs> current = GetGaoDuanCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetGaoDuanCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<GetGaoDuanCompletedEventArgs> current = GetGaoDuanCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref GetGaoDuanCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        /// <summary>
        /// Handlers receive mtCompletedEventArgs built by OnmtCompleted; reading Result there
        /// throws if the call failed or was cancelled instead of returning the string.
        /// </summary>
        public event System.EventHandler<mtCompletedEventArgs> mtCompleted {
            add {
                System.EventHandler<mtCompletedEventArgs> current = mtCompletedHandlers, previous;
                // A handler added after mtAsync is called but before the call completes is still
                // invoked, since OnmtCompleted reads this field only at completion time.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mtCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<mtCompletedEventArgs> current = mtCompletedHandlers, previous;
                // Unsubscribing every handler before a pending mt call completes makes
                // OnmtCompleted skip building its event arguments entirely.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mtCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<mdSmsSendCompletedEventArgs> mdSmsSendCompleted {
            add {
                System.EventHandler<mdSmsSendCompletedEventArgs> current = mdSmsSendCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSendCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<mdSmsSendCompletedEventArgs> current = mdSmsSendCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSendCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<mdSmsSend_uCompletedEventArgs> mdSmsSend_uCompleted {
            add {
                System.EventHandler<mdSmsSend_uCompletedEventArgs> current = mdSmsSend_uCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSend_uCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<mdSmsSend_uCompletedEventArgs> current = mdSmsSend_uCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSend_uCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<mdSmsSend_DESCompletedEventArgs> mdSmsSend_DESCompleted {
            add {
                System.EventHandler<mdSmsSend_DESCompletedEventArgs> current = mdSmsSend_DESCompletedHandlers, previous;
                // The raiser invokes the handlers synchronously in subscription order, so one
                // handler throwing stops the later handlers in this chain.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSend_DESCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<mdSmsSend_DESCompletedEventArgs> current = mdSmsSend_DESCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mdSmsSend_DESCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<moCompletedEventArgs> moCompleted {
            add {
                System.EventHandler<moCompletedEventArgs> current = moCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref moCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<moCompletedEventArgs> current = moCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref moCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        /// <summary>
        /// Each client object keeps its own chains, so handlers on one client never see completions
        /// from another.
        /// </summary>
        public event System.EventHandler<mo2CompletedEventArgs> mo2Completed {
            add {
                System.EventHandler<mo2CompletedEventArgs> current = mo2CompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mo2CompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<mo2CompletedEventArgs> current = mo2CompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref mo2CompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<reportCompletedEventArgs> reportCompleted {
            add {
                System.EventHandler<reportCompletedEventArgs> current = reportCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref reportCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<reportCompletedEventArgs> current = reportCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref reportCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<report2CompletedEventArgs> report2Completed {
            add {
                System.EventHandler<report2CompletedEventArgs> current = report2CompletedHandlers, previous;
                // An add that races with a removal of a different handler ends with both changes
                // applied once the loop on the losing thread reruns against the winner's chain.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref report2CompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<report2CompletedEventArgs> current = report2CompletedHandlers, previous;
                // Subtracting from a chain of two handlers leaves a single-handler delegate, and
                // subtracting that last one yields null rather than an empty chain.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref report2CompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        public event System.EventHandler<report2DESCompletedEventArgs> report2DESCompleted {
            add {
                System.EventHandler<report2DESCompletedEventArgs> current = report2DESCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref report2DESCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<report2DESCompletedEventArgs> current = report2DESCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref report2DESCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }

        /// <summary>
        /// Its accessors follow the same read, combine, compare-exchange and retry sequence, and
        /// removing the last handler restores the field to null.
        /// </summary>
        public event System.EventHandler<msgidCompletedEventArgs> msgidCompleted {
            add {
                System.EventHandler<msgidCompletedEventArgs> current = msgidCompletedHandlers, previous;
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref msgidCompletedHandlers, previous + value, previous); } while (current != previous);
            }
            remove {
                System.EventHandler<msgidCompletedEventArgs> current = msgidCompletedHandlers, previous;
                // If the field changes between passes, the difference is recomputed from the
                // latest chain, so a handler added concurrently by another thread survives this
                // removal.
                do { previous = current; current = System.Threading.Interlocked.CompareExchange(ref msgidCompletedHandlers, previous - value, previous); } while (current != previous);
            }
        }
    }
}
