/*
 * Coordinates one writer and several reader threads over a fixed ring of reusable buffers, each
 * with its own lock and a per-reader counter. The writer calls OpenWriteBuffer, fills the buffer,
 * then CloseWriteBuffer, which marks it ready for every reader. Each reader calls OpenBuffer and
 * then CloseBuffer with its own thread index. Both sides poll every 50 ms instead of blocking, and
 * CreateCounter gives a counter that walks the ring in order.
 */
using System;
using System.Threading;

namespace Zalvibex
{
	internal class HandleBuffer
	{
		public BufferQueue<StorageBuffer> Queue;
		public IntPtr[] FileHandles;
	}

	internal class StorageBuffer
	{
		public IntPtr Queue;
		public int BytesRead;
		public long Position;
	}

	internal class BufferQueue<T> where T : new()
	{
		public enum Access { Read, Write };
		private T[] Buffers;
		/// <summary>
		/// Per buffer and reader: 0 means the writer owns it, 1 means ready for that reader, 2
		/// means read, and -1 means the queue has ended.
		/// </summary>
		private int[,] UseCount;
		private int ThreadCount;
		private int BufferCount;
		private Object[] LockObjects;

		public BufferQueue(int MaxBuffers, int NoOfThreads)
		{
			Buffers = new T[MaxBuffers];
			UseCount = new int[MaxBuffers, NoOfThreads];
			LockObjects = new Object[MaxBuffers];
			ThreadCount = NoOfThreads;
			BufferCount = MaxBuffers;

			for (int Counter = 0; Counter < MaxBuffers; Counter++)
			{
				LockObjects[Counter] = new Object();
				Buffers[Counter] = new T();
			}
		}

		public  T OpenBuffer(int BufferIndex, int ThreadIndex)
		{
			Boolean HaveLock = false;
			while (HaveLock == false)
			{
				lock (LockObjects[BufferIndex])
				{
                    if (UseCount[BufferIndex, ThreadIndex] == -1)
                        return default(T);
					// Only the 1 set by CloseWriteBuffer lets the reader in; 0 and 2 keep it
					// polling, and -1 makes it return the default value.
					if (UseCount[BufferIndex, ThreadIndex] == 1)
						HaveLock = true;
				}
				if (HaveLock == false)
					Thread.Sleep(50);
			}
			return Buffers[BufferIndex];
		}

		public T OpenWriteBuffer(int BufferIndex, ref int ThreadsRunning)
		{
			Boolean HaveLock = false;
			while (HaveLock == false)
			{
				lock (LockObjects[BufferIndex])
				{
					int NumberWaiting = 0;
					for (int Counter = 0; Counter < ThreadCount; Counter++)
					{
						if (UseCount[BufferIndex, Counter] == 1)
							NumberWaiting++;
					}
					// Readers still at 1 have not consumed the buffer. The writer may reuse it
					// once the other slots number at least ThreadsRunning; for example, 4 slots
					// with 2 waiting and 2 running gives 4 - 2 >= 2.
					if (NumberWaiting == 0 || ThreadCount - NumberWaiting >= ThreadsRunning)
					{
						for (int Counter = 0; Counter < ThreadCount; Counter++)
							UseCount[BufferIndex, Counter] = 0;

						HaveLock = true;
					}
				}
                if (HaveLock == false && ThreadsRunning == 0)
                    return default(T);
				if (HaveLock == false)
					Thread.Sleep(50);
			}
			return Buffers[BufferIndex];
		}

		public void CloseBuffer(int BufferIndex, int ThreadIndex)
		{
			lock (LockObjects[BufferIndex])
			{
				UseCount[BufferIndex, ThreadIndex]++;
			}
		}

		public void CloseWriteBuffer(int BufferIndex)
		{
			lock (LockObjects[BufferIndex])
			{
				for (int Counter = 0; Counter < ThreadCount; Counter++)
					UseCount[BufferIndex, Counter]++;
			}
		}

		public void EndQueue(int BufferIndex, ref int ThreadsRunning)
		{
			Boolean HaveLock = false;
			while (HaveLock == false)
			{
				lock (LockObjects[BufferIndex])
				{
					int NumberWaiting = 0;
					for (int Counter = 0; Counter < ThreadCount; Counter++)
					{
						if (UseCount[BufferIndex, Counter] == 1)
							NumberWaiting++;
					}
					if (NumberWaiting == 0 || ThreadCount - NumberWaiting >= ThreadsRunning)
					{
						for (int Counter = 0; Counter < ThreadCount; Counter++)
							UseCount[BufferIndex, Counter] = -1;

						HaveLock = true;
					}
				}
				if (HaveLock == false)
					Thread.Sleep(50);
			}
		}

		public T[] CleanUp()
		{
			return Buffers;
		}

		public void Reset()
		{
			// Sets every counter back to 0 and replaces the locks, but keeps the existing buffer
			// objects.
			UseCount = new int[BufferCount, ThreadCount];
			LockObjects = new Object[BufferCount];
			for (int Counter = 0; Counter < BufferCount; Counter++)
				LockObjects[Counter] = new Object();
		}

		public CircleCounter CreateCounter()
		{
			return new CircleCounter(BufferCount);
		}
	}

	internal class CircleCounter
	{
		public int Index;
		private int Max;
		public CircleCounter(int MaxCount)
		{
			Index = 0;
			Max = MaxCount;
		}

		public void Increment()
		{
			// Wraps to 0 after Max - 1; with Max 3 the index runs 0, 1, 2, 0.
			Index = (Index + 1) % Max;
		}
	}
}
