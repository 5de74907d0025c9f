/*
 * Models an output-only container with the fixed parent dn sys and the rn retry, holding admin and
 * operational state strings and a list of children. Static property metas and Meta describe each
 * attribute and name SpanRetrySrc as the child class. LoadFromXml copies attributes into private
 * fields, keeps unknown ones in xtraProperty, then builds a child for each nested element through
 * ClassFactory and recurses with the same handle. WriteXml reverses this, writing attributes only
 * under WriteXmlOption.All, then the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
    
{
	public class SpanRetryCont : ManagedObject 
	{
					#region RN
		/// <summary>
		/// Gives the fixed parent dn sys; joined with Meta's rn retry it makes sys/retry, the same
		/// text SpanRetrySrc.MakePDn returns.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys");
		}
		#endregion

		#region Class properties
		// Managed object access privileges
		public static string[] AccessPrivilege = 
		{

			 "admin",
		};

		// Property metas

		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
			"AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });


		/// <summary>
		/// Expects a four-digit year, month 01 to 12, hour 00 to 23, minutes and seconds 00 to 59,
		/// an optional three-digit fraction and an optional plus-sign offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295", });


		/// <summary>
		/// The pattern takes up to five comma-terminated codes plus one trailing code, so
		/// sock-err,ipc-err matches as one repeated group followed by one final code.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta(
			"OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(
			"OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown", }, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });


		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });


		private string adminSt;
		public string AdminSt
		{
			get
			{
	        	return this.adminSt;
			}
		}
	    // Childs and parent normalization
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
	
		private string lcOwn;
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		
		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		
		private string name;
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		
		private string operErr;
		public string OperErr
		{
			get
			{
				return this.operErr;
			}
		}
		
		private string operSt;
		public string OperSt
		{
			get
			{
				return this.operSt;
			}
		}

		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Constructors

		public SpanRetryCont()
		{
		}

		public SpanRetryCont(ManagedObject pMo)
        {
			// Set parent mo -> need to set parent mo first since other inits depend on parent
       	    this.SetParentManagedObject(pMo); 
			// Add to child list of parent
			pMo.AddManagedObject(this);
       	}
		#endregion

		#region Public functions

		/// <summary>
		/// Assigns FLD_MASK0, binary 1111, rather than OR-ing it in, so any dirtyMask0 bits above
		/// the low four are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Adds mo to the child list without setting its parent, unlike the pMo constructor; the
		/// cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
            this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Rn format retry, OutputOnly access, SpanRetrySrc as the one child class, and nine
		/// property metas with none for ChildAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"SpanRetryCont", "spanRetryCont", "retry", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
			new string[] {"SpanRetrySrc", }, new string[] { "admin",  }, 
			new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta,  });
		#endregion


		// Unique keys for properties which higher level object use to dereference.
		private static Dictionary< string, int> uniqueKeys;


					#region Writer
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml( w, "spanRetryCont", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and an object that IsDirty reports clean, nothing is written, not even
			// the children, because this return comes before the start tag.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			
			// Every attribute is guarded by option All, so any other option writes only the bare
			// element and its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operErr", this.operErr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", this.operSt);
			}
			
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, rn is rebuilt from dn: a balancing group tracks
				// square-bracket depth and the greedy match removes everything through the last
				// slash at depth zero, so sys/retry gives retry; a dn with no such slash is kept
				// whole.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Loader
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Check if the current element is empty
			var isEmptyElement = r.IsEmptyElement;

			// Set the handle of the MO to the passed in handle
            SetHandle(Acihandle);
			
			// isEmptyElement was captured before this loop because once the reader sits on an
			// attribute it no longer reports the element's emptiness.
			while (r.MoveToNextAttribute())
			{
				// Any exception in the switch, not just in the default branch, sends the attribute
				// to xtraProperty by indexer; if Add rejects a key already present, this stores
				// the later value instead.
				try
				{
					switch (r.Name)
					{
						
						case "adminSt":
							this.adminSt = r.Value;
							break;
						
						case "childAction":
							this.childAction = r.Value;
							break;
						
						case "dn":
							this.dn = r.Value;
							break;
						
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						
						case "modTs":
							this.modTs = r.Value;
							break;
						
						case "name":
							this.name = r.Value;
							break;
						
						case "operErr":
							this.operErr = r.Value;
							break;
						
						case "operSt":
							this.operSt = r.Value;
							break;
						
						case "rn":
							// rn is derived from this.dn only when the dn attribute came earlier
							// in the element, as in WriteXml's order; an empty rn read before dn
							// stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						
						case "status":
							this.status = r.Value;
							break;
						

						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no content or end tag, so reading on would consume nodes that
			// belong to the following siblings.
			if (isEmptyElement)
			{
				return;
			}

			// There are child nodes and we have already moved to the next node
			while(r.Read())
			{
				// End of current element
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// This end tag is this element's own, because a child loaded by this same
					// method returns on its own end tag.
					return;
				}

				// Child elements
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

			
					// Populate child object - override or non-overriden cases
					AciBase child = ClassFactory.CreateObject(r.Name);
					// The child is listed before it loads, so it stays in the list even if its
					// LoadFromXml throws.
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
							}
		}
		#endregion
	}
}
