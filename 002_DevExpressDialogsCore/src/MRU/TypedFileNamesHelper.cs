/*
 * Keeps a most-recently-used list of typed file paths, loaded lazily from a binary store. An order
 * value holds 32-bit slot numbers, and each slot holds one path as pidl bytes. AddMRUItem reorders
 * or inserts entries in memory. SaveMRU writes only new paths plus the whole order, ending it with
 * an all-ones marker. The registry subclass supplies the store and a single shared instance.
 */
using DevExpress.Dialogs.Core.Base.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.MRU {
	abstract class TypedFileNamesHelper {
		const string mruSortingItemName = "MRUListEx";
		const int bufferSize = 20;
		IBinaryTypedDataStore store;
		protected abstract IBinaryTypedDataStore CreateStore();
		protected TypedFileNamesHelper() {
			store = CreateStore();
		}
		public IEnumerable<string> GetTypedNames() {
			ReadBufferValuesIfNeed();
			return buffer.Select(x => x.Value);
		}
		bool isDirty = false;
		bool bufferIsReady = false;
		List<Item<string>> buffer = new List<Item<string>>();
		void ReadBufferValuesIfNeed() {
			// After one successful load the buffer is never re-read. If BeginRead fails, the next
			// call tries again.
			if(bufferIsReady) return;
			if(store.BeginRead()) {
				ReadBufferValues(store, buffer);
				store.EndRead();
				bufferIsReady = true;
			}
		}
		static void ReadBufferValues(IBinaryTypedDataStore store, List<Item<string>> buffer) {
			byte[] mruOrderChangeData = store.Read(mruSortingItemName);
			// With no order value, the existing buffer is left untouched.
			if(mruOrderChangeData == null) return;
			buffer.Clear();
			// The final 4 bytes are the end marker and are not read as a slot. For example, 16
			// bytes hold slots at offsets 0, 4 and 8, followed by the marker.
			for(int i = 0; i < mruOrderChangeData.Length - 4; i += 4) {
				int itemSlot = BitConverter.ToInt32(mruOrderChangeData, i);
				byte[] data = store.Read(itemSlot.ToString());
				// A missing slot value stops loading, but the entries read before it are kept.
				if(data == null) return;
				string fileName = PidlHelper.ConvertPidlByteArrayToPath(data);
				buffer.Add(new Item<string>(fileName, itemSlot, false));
			}
		}
		public void SaveMRU() {
			if(!isDirty) return;
			if(!store.BeginWrite()) return;
			List<byte> mruOrderChangeData = new List<byte>();
			for(int i = 0; i < buffer.Count; i++) {
				// Only newly added paths are written. Moved entries keep their slot's stored data,
				// and only their position changes in the order value.
				if(buffer[i].NeedSave) {
					byte[] pidlBytes = PidlHelper.ConvertPathToPidlByteArray(buffer[i].Value);
					store.Write(buffer[i].Slot.ToString(), pidlBytes);
				}
				mruOrderChangeData.AddRange(BitConverter.GetBytes(buffer[i].Slot));
			}
			mruOrderChangeData.AddRange(BitConverter.GetBytes(uint.MaxValue));
			store.Write(mruSortingItemName, mruOrderChangeData.ToArray());
			store.EndWrite();
		}
		public void AddMRUItem(string path) {
			if(string.IsNullOrEmpty(path)) return;
			ReadBufferValuesIfNeed();
			if(string.IsNullOrEmpty(path)) return;
			isDirty = true;
			// Matching ignores case. An existing path is moved to the front and keeps its slot.
			Item<string> item = buffer.FirstOrDefault(x => string.Compare(x.Value, path, true) == 0);
			if(item != null) {
				buffer.Remove(item);
				buffer.Insert(0, item);
			}
			else {
				int itemSlot = 0;
				// When 20 entries are held, the last one is evicted and its slot is reused, so
				// saving overwrites that slot's value. Otherwise the slot is the highest in use
				// plus one, for example slots 0, 1 and 2 give 3, or 0 if the buffer is empty.
				if(buffer.Count == bufferSize) {
					Item<string> lastItem = buffer[bufferSize - 1];
					buffer.RemoveAt(bufferSize - 1);
					itemSlot = lastItem.Slot;
				}
				else {
					if(buffer.Any())
						itemSlot = buffer.Max(x => x.Slot) + 1;
				}
				buffer.Insert(0, new Item<string>(path, itemSlot, true));
			}
		}
		class Item<TValue> {
			public Item(TValue value, int slot, bool needSave) {
				Value = value;
				Slot = slot;
				NeedSave = needSave;
			}
			public TValue Value { get; private set; }
			public bool NeedSave { get; set; }
			public int Slot { get; private set; }
		}
	}
	class RegistryTypedFileNamesHelper : TypedFileNamesHelper {
		static RegistryTypedFileNamesHelper defaultCore;
		static object defaultInstanceLocker = new object();
		RegistryTypedFileNamesHelper() {
		}
		protected override IBinaryTypedDataStore CreateStore() {
			return new RegistryBinaryTypedDataStore();
		}
		/// <summary>
		/// Double-checked lock: the instance is created at most once even under concurrent first
		/// access.
		/// </summary>
		public static RegistryTypedFileNamesHelper Default {
			get {
				if(defaultCore == null) {
					lock(defaultInstanceLocker) {
						if(defaultCore == null)
							defaultCore = new RegistryTypedFileNamesHelper();
					}
				}
				return defaultCore;
			}
		}
	}
}
