using System.IO;
using System.Xml;
using System.Text;
using System.Collections.Generic;

namespace Calranex.Aci {
	/// <summary>
	/// Base class for ManagedObjects and ExternalMethods
	/// </summary>
	public class AciBase {

		/// <summary>
		/// Never null after construction; Clone gives each copy its own list.
		/// </summary>
		protected List<AciBase> child;
		protected AciHandle acihandle;

		public AciBase() {
			child = new List<AciBase>();
		}


		/// <summary>
		/// Get all child objects.
		/// </summary>
		/// <returns>
		/// A list of <see cref="AciBase"/> objects.
		/// </returns>
		public IEnumerable<AciBase> GetChild() {
			// Returns the live list, not a copy, so changes made through it affect this object.
			return child;
		}


		/// <summary>
		/// Get all child objects of a certain type.
		/// </summary>
		/// <returns>
		/// A list of <see cref="AciBase"/> objects.
		/// </returns>
		public IEnumerable<T> GetChild<T>() {
			foreach(AciBase o in child) {
				if (o is T) {
					// T is unconstrained, so the cast has to pass through object.
					yield return (T) (object) o;
				}
			}
		}


		/// <summary>
		/// Add a child object.
		/// </summary>
		/// <param name='mo'>
		/// <see cref="AciBase"/> object.
		/// </param>
		public void AddChild(AciBase mo) {
			child.Add(mo);
		}


		/// <summary>
		/// Get how many child oject has.
		/// </summary>
		public int GetChildCount() {
			return child.Count;
		}


		/// <summary>
		/// Return if any of child is dirty.
		/// </summary>
		protected virtual bool childIsDirty() {
			foreach(AciBase o in child) {
				if (o.IsDirty()) {
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// Clean all dirty of child.
		/// </summary>
		protected virtual void childMarkClean() {
			foreach(AciBase o in child) {
				o.MarkClean();
			}
		}


		/// <summary>
		/// Set ACI handle for AciBase
		/// </summary> 
		/// <param name="acihandle">AciHandle object</param>
		public void SetHandle(AciHandle acihandle) {
			this.acihandle = acihandle;
		}


		/// <summary>
		/// Get ACI handle for AciBase
		/// </summary> 
		public AciHandle GetHandle() {
			return acihandle;
		}


		/// <summary>
		/// Remove a child object.
		/// </summary>
		public virtual void RemoveChild(AciBase obj) {
			// Removes only the first match found by Equals. An object that is not present is
			// ignored.
			child.Remove(obj);
		}


		protected void childWriteXml( XmlWriter w, WriteXmlOption option ) {
			foreach( AciBase o in child) {
				o.WriteXml(w, option);
			}
		}


		public virtual void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {}
		public virtual void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {}
		public virtual void LoadFromXml( XmlReader r, AciHandle acihandle = null ) {}
		public virtual void MarkDirty() {}
		public virtual void MarkClean() {}
		/// <summary>
		/// Base objects have no dirty fields of their own, so only children count.
		/// </summary>
		public virtual bool IsDirty() {
			return childIsDirty();
		}

		public virtual void WriteString(StringWriter w) {}
		public virtual void WriteString(StringWriter w, string localName) {}


		/// <summary>
		/// comma says whether a separator goes before the first child; every later child always
		/// gets one. Example: children writing a and b with comma=false give "a,b".
		/// </summary>
		protected void childWriteString(StringWriter w, bool comma=false) {
			foreach(AciBase o in child) {
				if(comma) {
					w.Write(",");
				}
				comma = true;

				o.WriteString(w);
			}
		}


		public string ToXml( WriteXmlOption options = WriteXmlOption.All ) {
			var ms = new MemoryStream();
			var settings = new XmlWriterSettings() { Encoding = Encoding.ASCII, OmitXmlDeclaration=true};

			// Disposing the writer flushes its buffered output. CloseOutput defaults to false, so
			// the stream stays open for reading afterwards.
			using (XmlWriter w = XmlWriter.Create(ms, settings)) {
				WriteXml(w, options);
			}
			// Without the rewind, ReadToEnd would start at the end and return an empty string.
			ms.Position=0;
			return new StreamReader(ms).ReadToEnd();
		}


		/// <summary>
		/// Return a copy of this <see cref="AciBase"/> object.
		/// </summary>
		public AciBase Clone() {
			// MemberwiseClone copies fields shallowly. Only the child list is rebuilt, so the
			// handle and other reference fields stay shared with the source.
			AciBase o = this.MemberwiseClone() as AciBase;
			o.child = new List<AciBase>();
			foreach(AciBase c in child) {
				o.child.Add(c.Clone());
			}
			return o;
		}
	}
}
