/*
 * Models a read-only managed object with no naming property. LoadFromXml fills childAction, dn,
 * lcOwn, modTs, name, rn and status from attributes, keeps any other attribute in xtraProperty,
 * and builds child objects from nested elements. WriteXml writes those fields only for
 * WriteXmlOption.All. For Dirty it writes a bare element plus children, or nothing when IsDirty()
 * is false. Its Meta names ExtnwAccGrpCont in its class list, and that class's MakePDn returns
 * this class's naming form "lblcont".
 */
using System;

namespace Calranex.Aci
{
	public class ExtnwLblCont : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;

		private const uint FLD_MASK0 = 0x0000000f;
		public ExtnwLblCont()
		{
		}
		public ExtnwLblCont(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets bits 0 to 3. No code in this class reads the mask bits directly; WriteXml only
		/// calls IsDirty().
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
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
			WriteXml(w, "extnwLblCont", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// This early return also skips children, so flagged children under an unflagged
			// container are not written in Dirty mode.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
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
				// rn falls back to the part of dn after its last slash outside brackets; for dn
				// "a/lblcont" that is "lblcont". An empty dn leaves rn as stored, which may be
				// null.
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
			// Captured before attribute traversal, because IsEmptyElement reads false once the
			// reader is on an attribute.
			Boolean preserve = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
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
							// dn must come before rn among the attributes for the derivation to
							// see it.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are stored under a key from Utils.FirstCharUpper.
							// A repeated key makes Add throw, and the catch overwrites it with the
							// later value.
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
			// Reads nodes until this element's end tag, skipping text, comments and whitespace.
			// Each nested element becomes a child through ClassFactory and consumes its own
			// subtree.
			while (r.Read())
			{
			    // End of current tag
			    // <a ...> ... </a>   <- This happens when a has something between his tags, e.g.,not empty tags
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
			    // Empty tags or not "element" (maybe content inside a tag <a ...> this is an element <b..></b> </a>)? Skip them!
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// The naming form "lblcont" has no placeholder, unlike "agcont-{[AgPKey]}". The six metas listed
/// are the ones declared above.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("ExtnwLblCont", "extnwLblCont", "lblcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ExtnwAccGrpCont"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});

public static string[] AccessPrivilege = { "admin"};

		/// <summary>
		/// Returns the literal text "None" whatever the object holds.
		/// </summary>
		public string MakePDn() {
            return string.Format("None");
        }
	}
}
