/*
 * Interns strings through weak references: when an equal live string is already registered, that
 * instance is returned instead of the argument. A dictionary keyed by hash code holds a linked
 * list of WeakReferences for each hash. All access happens under a single lock. While a bucket is
 * searched, entries whose targets were collected are removed. A null argument returns null and an
 * empty one returns string.Empty. Any exception is logged and the argument is returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NLog;

internal static class StringInterner
{
	private static NLog.Logger Log = LogManager.GetLogger("RenriRix.SharedPool");

	/// <summary>
	/// Keys are hash codes, so unequal strings can share a bucket; buckets are never removed, even
	/// when their list becomes empty.
	/// </summary>
	private static readonly Dictionary<int, LinkedList<WeakReference>> Buckets = new Dictionary<int, LinkedList<WeakReference>>(Module.wg<int>(690892091u));

	private static readonly object SyncRoot = new object();

	public static string Intern(string text)
	{
		string result;
		if (text == null)
		{
			result = null;
		}
		else if (text.Length == 0)
		{
			result = string.Empty;
		}
		else
		{
			string interned = null;
			try
			{
				object lockObject = StringInterner.SyncRoot;
				bool lockTaken = false;
				try
				{
					// The lockTaken form means the finally block releases the lock only if it was
					// acquired.
					Monitor.Enter(lockObject, ref lockTaken);
					// string.GetHashCode can differ between processes, so these keys are valid
					// only within one run.
					int hashCode = text.GetHashCode();
					LinkedList<WeakReference> bucket;
					// TryGetValue leaves bucket null when the hash is absent, which the null check
					// below relies on.
					if (StringInterner.Buckets.TryGetValue(hashCode, out bucket) && bucket.Count > 0)
					{
						LinkedListNode<WeakReference> node = bucket.First;
						while (node != null)
						{
							WeakReference reference = node.Value;
							bool isDead = false;
							if (reference == null)
							{
								isDead = true;
							}
							else
							{
								string candidate = (string)reference.Target;
								if (candidate == null)
								{
									isDead = true;
								}
								else if (text.Equals(candidate))
								{
									interned = candidate;
									// Stopping at the match leaves any dead entries after it in
									// place until a later search reaches them.
									break;
								}
							}
							// The next node is captured before Remove, so the walk continues after
							// a dead entry is dropped.
							if (isDead)
							{
								LinkedListNode<WeakReference> deadNode = node;
								node = node.Next;
								bucket.Remove(deadNode);
							}
							else
							{
								node = node.Next;
							}
						}
					}
					if (interned == null)
					{
						interned = text;
						if (bucket == null)
						{
							bucket = new LinkedList<WeakReference>();
							StringInterner.Buckets.Add(hashCode, bucket);
						}
						// New entries go to the front, so the most recently interned string is
						// found first.
						bucket.AddFirst(new WeakReference(interned));
					}
					// Wakes any threads waiting on SyncRoot through Monitor.Wait.
					Monitor.PulseAll(StringInterner.SyncRoot);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(lockObject);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Debug(ex, Module.wa<string>(1360043139u), new object[]
				{
					text
				});
				GC.KeepAlive(ex);
				// On failure the caller still gets the original non-null string back, just not
				// interned.
				interned = text;
			}
			result = interned;
		}
		return result;
	}
}
