/*
 * Models a read-only managed object identified by agPKey. LoadFromXml copies recognised attributes
 * into private fields and unknown ones into xtraProperty, then builds child objects from nested
 * elements, and WriteXml writes them back. No property has a setter, and every attribute is
 * written only for WriteXmlOption.All, so a Dirty write produces the bare element and its
 * children. MakeRn wraps agPKey in brackets, and MakePDn gives the fixed parent "lblcont".
 */
using System;

namespace Calranex.Aci
{
	public class ExtnwAccGrpCont : ManagedObject
	{
		private string agPKey;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;

		private const uint FLD_MASK0 = 0x0000000f;
		public ExtnwAccGrpCont()
		{
		}
		public ExtnwAccGrpCont(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Only this constructor and LoadFromXml set agPKey, which MakeRn needs. The other
		/// constructors leave it null until a load.
		/// </summary>
		public ExtnwAccGrpCont(ManagedObject pMo, string agPKey)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.agPKey = agPKey;
		}
		/// <summary>
		/// Sets bits 0 to 3. WriteXml here tests no mask bits itself; in Dirty mode it only calls
		/// IsDirty().
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		public string AgPKey
		{
			get { return this.agPKey; }
		}
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		public string LcOwn
		{
			get { return this.lcOwn; }
		}
		public string ModTs
		{
			get { return this.modTs; }
		}
		public string Name
		{
			get { return this.name; }
		}
		/// <summary>
		/// Adds mo to the inherited child list but does not set mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "extnwAccGrpCont", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of an unflagged object emits nothing, children included. A flagged
			// object emits the element with no attributes, since every attribute check below
			// requires WriteXmlOption.All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("agPKey", this.agPKey);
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
				// Bracket depth is tracked so a slash inside "[...]" does not split the name. For
				// dn "x/lblcont/agcont-[k/1]" the removed prefix is "x/lblcont/" and rn becomes
				// "agcont-[k/1]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the reader moves onto attributes, where IsEmptyElement is false. An
			// empty element then stops after its attributes instead of reading into its parent's
			// nodes.
			Boolean preserve = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "agPKey":
							this.agPKey = r.Value;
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
						case "rn":
							// Relies on dn having been read earlier in this element's attribute
							// list; otherwise an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// A duplicate key makes Add throw, and the catch assigns through the
							// indexer, so the later value is kept.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (preserve) {
				return;
			}
			while (r.Read())
			{
			    // End of current tag
			    // <a ...> ... </a>   <- This happens when a has something between his tags, e.g.,not empty tags
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
			    // Empty tags or not "element" (maybe content inside a tag <a ...> this is an element <b..></b> </a>)? Skip them!
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				// Each child element is created by name through ClassFactory, attached, and then
				// loads its own subtree, so this loop resumes after that child.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

public static readonly AciPropertyMeta AgPKeyMeta = new AciPropertyMeta("AgPKey", "agPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// "agcont-{[AgPKey]}" matches MakeRn's bracketed form, and the seven metas listed are the ones
/// declared above.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("ExtnwAccGrpCont", "extnwAccGrpCont", "agcont-{[AgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"InfraNodeLblDef"}, new string[] {"admin"}, new AciPropertyMeta[] {AgPKeyMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});

public static string[] AccessPrivilege = { "admin"};

		public override string MakeRn() {
            // For example, agPKey "k1" gives "agcont-[k1]", and a null agPKey gives "agcont-[]"
            // because string.Format writes null as empty.
            return string.Format("agcont-[{0}]", this.agPKey);
        }
		public string MakePDn() {
            // Fixed text, the same one ExtnwLblCont's Meta gives as its naming form.
            return string.Format("lblcont");
        }
	}
}
