/*
 * Maps one fvRsToTunDef XML element to an object and back. LoadFromXml copies known attributes
 * into private fields, sends unknown or failing ones to xtraProperty, and builds each nested
 * element as a child through ClassFactory; WriteXml writes the fields back as attributes and then
 * the children. No field has a setter, so values arrive only through LoadFromXml, and WriteXml
 * emits them only under the All option. Under Dirty, a clean object writes nothing; otherwise the
 * element carries no attributes, only its children. The static metadata at the end describes each
 * attribute and the class itself.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRsToTunDef : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Covers bits 1, 2, 4 and 8, and MarkDirty sets all of them at once; WriteXml in this
        /// class never tests a single bit, so no attribute choice depends on which bit is set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRsToTunDef()
        {
        }

		/// <summary>
		/// Links both ways: pMo becomes the parent and this object is registered in pMo's list, so
		/// a null pMo cannot get past the AddManagedObject call.
		/// </summary>
		public FvRsToTunDef(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

		public string ForceResolve {
			get {
				return this.forceResolve;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public string RType {
			get {
				return this.rType;
			}
		}
		public string State {
			get {
				return this.state;
			}
		}
		public string StateQual {
			get {
				return this.stateQual;
			}
		}
		public string TCl {
			get {
				return this.tCl;
			}
		}
		public string TDn {
			get {
				return this.tDn;
			}
		}
		public string TType {
			get {
				return this.tType;
			}
		}
		/// <summary>
		/// The explicit cast compiles for any ManagedObject and fails at run time only if the
		/// object is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

        /// <summary>
        /// Delegates with the fixed tag fvRsToTunDef; call the other overload to write the same
        /// data under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsToTunDef", option);
        }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty on a clean object not even an empty element is written; under any other
			// option the element is always opened.
			if((option == WriteXmlOption.Dirty) && (!(IsDirty())))  {
				return;
			}
			w.WriteStartElement(localName);
			// Each attribute is gated on All alone, so Dirty and every other non-All option give
			// an element with no attributes, only children.
			if (option==WriteXmlOption.All)	{
				// A field that was never loaded is null, and XmlWriter writes a null value as an
				// empty attribute, such as childAction="".
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("rType", this.rType);
			}
			if (option==WriteXmlOption.All)	{
				// When rn was never set but dn was, rn is derived from dn: the d group counts '['
				// against ']', and the conditional rejects a slash while that count is non-zero,
				// so the greedy match ends at the last slash outside brackets and that prefix is
				// cut. For example, a/b/rstoTunDef gives rstoTunDef.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("state", this.state);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("status", this.status);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("tType", this.tType);
			}

			// The same option is handed to childWriteXml, so the children are written between this
			// element's attributes and its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop because IsEmptyElement reports false once the
			// reader sits on an attribute, which would send an empty element into the child loop
			// and past its own end.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// An empty rn is rebuilt only if dn was already read, so the result
							// depends on attribute order; an empty rn that precedes dn stays
							// empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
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
						case "tType":
							this.tType = r.Value;
							break;
						default:
							// An unrecognized attribute is kept under its name passed through
							// Utils.FirstCharUpper rather than being dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch(Exception) {
					// Any exception from a case, such as Add rejecting a key that an earlier load
					// into the same object left behind, ends up here. The raw text then goes
					// through the indexer and replaces the older value, so one bad attribute never
					// stops the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children and no end tag, so the reader is left on its last
			// attribute for the caller to move on from.
			if(wasEmpty)
				return;

			// Read first moves off the attributes, and text or comment nodes are skipped. Each
			// child reads through its own end tag before returning, so the first EndElement seen
			// at this level belongs to this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element) {
					AciBase _ChildClassObject = (AciBase)(ClassFactory.CreateObject(r.Name));
					// The child is added before it loads, so if its LoadFromXml throws, a partly
					// filled child stays in the list.
					child.Add(_ChildClassObject);
					// The same handle is passed down, so the whole loaded subtree shares it.
					_ChildClassObject.LoadFromXml(r, Acihandle);
				}
			}
		}

		public string MakePDn() {
			// Always returns the literal text None, because the format string has no placeholders.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = new string[] { "admin"
			 };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern describes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23,
		/// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
		/// offset; the listed values also admit defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"
					 }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows up to two of created, modified or deleted, each followed by a comma, then at most
		/// one more, so created,modified fits.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvTunDef", "unspecified" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// Class metadata: XML name fvRsToTunDef, the fixed rn rstoTunDef with no naming property,
		/// output-only access, no child classes, the admin privilege, and the twelve property
		/// entries above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToTunDef", "fvRsToTunDef", "rstoTunDef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }
				, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
