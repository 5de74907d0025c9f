/*
 * Holds one read-only managed object with string attributes such as tCl, tDn, lcOwn and modTs, and
 * converts it to and from XML. The static metadata gives each attribute's XML name, access mode,
 * length, and allowed pattern or values. It also fixes the class's naming format as "rtExtCommAtt"
 * and declares no child classes. LoadFromXml fills the fields from an element's attributes, then
 * creates and loads one child per nested element through ClassFactory. WriteXml writes the same
 * attributes and then the children, and both methods derive rn from dn when rn is empty.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// RtextcomRtExtCommAtt 
	/// </summary>
	public class RtextcomRtExtCommAtt: ManagedObject
	{
		public RtextcomRtExtCommAtt(): base()
		{
		}

		/// <summary>
		/// Records pMo as the parent, then registers this object in pMo's collection; a null pMo
		/// throws when AddManagedObject is called on it.
		/// </summary>
		public RtextcomRtExtCommAtt(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
	    }

		/// <summary>
		/// Holds the same four privilege names that Meta receives below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

		#region Constant Declarations

		#endregion

		#region Property metadata

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts a four-digit year, a month from 01 to 12, a two-digit day up to 31, hours 00–23,
		/// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
		/// offset; "never" is also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows at most 16 characters, taken from letters, digits and the four characters - . :
		/// _.
		/// </summary>
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status is the only writable property; the pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "rtmapMatchExtComm", "unspecified"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming format has no placeholder, and the empty child-class array declares no child
		/// class, although LoadFromXml still loads any nested elements it meets.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtextcomRtExtCommAtt", "rtextcomRtExtCommAtt", "rtExtCommAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		#endregion

		#region Fields
		/// <summary>
		/// These fields are assigned only in LoadFromXml and have getters but no setters, so they
		/// stay null on an object that was never loaded.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string tCl;
		private string tDn;
		#endregion

		protected internal string ChildAction {get{ return childAction; }}
		public string LcOwn {get{ return lcOwn; }}
		public string ModTs {get{ return modTs; }}
		public string ParentSKey {get{ return parentSKey; }}
		public string TCl {get{ return tCl; }}
		public string TDn {get{ return tDn; }}

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 and replaces
        /// whatever the mask held before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

		public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Only appends mo to child; unlike the pMo constructor, it sets no parent on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "rtextcomRtExtCommAtt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and a clean object, nothing is written, not even the element.
			// Every attribute below is guarded by All, so any other option yields an element that
			// holds only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
				w.WriteAttributeString("parentSKey", this.parentSKey);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, rn becomes the part of dn after its last slash
				// outside square brackets. The group d counts open brackets and the conditional
				// rejects a prefix with unclosed ones. For example, dn "a/b/rtExtCommAtt" gives
				// "rtExtCommAtt", and "a/x-[p/q]" gives "x-[p/q]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}
			// Children go after this element's attributes and before its end tag, using the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Captured before moving onto attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes arrive in document order, so the rn case below can derive from dn only if
			// dn came earlier; an absent rn attribute leaves rn unset.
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
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        // An attribute name not listed above is kept in xtraProperty under the key
                        // returned by Utils.FirstCharUpper.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any exception raised inside the switch lands here, and the raw value is
                    // stored through the indexer instead of Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;
			while (r.Read())
			{
				// The first EndElement met here is taken as this element's end; this relies on
				// each child's LoadFromXml consuming its own subtree, as this method does.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child is added to the list before it loads, and it receives the same handle.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// String.Format without arguments returns the format text itself, so the parent dn is
			// always "None".
			return String.Format("None");
		}
	}
}
