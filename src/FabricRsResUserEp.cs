/*
 * Holds the attribute values of one fabricRsResUserEp managed object and converts them to and from
 * XML. The static AciPropertyMeta fields and the AciMoMeta Meta describe each attribute and the
 * class. The private fields hold the values that LoadFromXml fills from an XmlReader and WriteXml
 * emits to an XmlWriter. Loading reads the attributes first, then builds each nested element
 * through ClassFactory and adds it to the inherited child list. Writing emits the attributes, then
 * the children through childWriteXml. The class declares no public setter, so its values change
 * only by loading.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsResUserEp : ManagedObject
    {
        /// <summary>
        /// Holds the same privilege list as the one passed to Meta below, but as a separate array,
        /// so a change to one must be repeated in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, type and access
        /// kind; where a list of named string values is given, it is sorted alphabetically and
        /// includes defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss, with an optional
        /// three-digit fraction and an optional +hh:mm offset; the named value never is listed
        /// beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern accepts up to three comma-separated words drawn from created,
        /// modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaUserEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class name and the XML element name to the privilege list and to the
        /// twelve property metas above, in declaration order; childAction has a backing field but
        /// no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResUserEp", "fabricRsResUserEp", "rsresUserEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta [] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
        /// <summary>
        /// These backing fields are assigned only in LoadFromXml, which also fills the inherited
        /// dn, rn and status.
        /// </summary>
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
        /// The value 15 sets the low four bits of the inherited dirtyMask0; this class declares no
        /// per-field bits, and its WriteXml never tests individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
  
        /// <summary>
        /// Leaves the object without a parent; use the constructor that takes a parent to attach
        /// the object to a tree.
        /// </summary>
        public FabricRsResUserEp()
        {
        }

        /// <summary>
        /// Links both directions: it first records pMo as the parent, then registers this object
        /// among pMo's children; a null pMo fails at the second call at the latest.
        /// </summary>
        public FabricRsResUserEp(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than ORing it in, so every bit of FLD_MASK0 becomes set and any
        /// other bit is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TType { get { return tType; } }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Writes the element under the name fabricRsResUserEp; the overload below lets the caller
        /// pick the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResUserEp", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing, not even an
            // empty element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only when option equals the enum's zero value; any other
            // option produces an element that holds only its children's output.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("childAction", childAction);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dn", dn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("modTs", modTs);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, rn is taken from dn. The balancing-group pattern
            // tracks [ and ] and strips the longest prefix that ends in a slash outside brackets.
            // For example, a/b/c-[x/y] gives c-[x/y], because the slash inside the brackets is not
            // a cut point.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("state", state);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("stateQual", stateQual);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("status", status);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tCl", tCl);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tDn", tDn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tType", tType);
            // Children are written after this element's attributes and before its end tag, with
            // the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element; a self-closing element
            // has no children and no end tag to wait for.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order, and each known name overwrites its
                    // field; any other name goes to xtraProperty under the capitalized form of the
                    // name.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn works only if the dn attribute came earlier in
                            // the element; otherwise dn still holds its earlier value, usually
                            // null, and the empty rn is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Anything thrown inside the switch lands here, and the indexer assignment
                    // keeps the attribute in xtraProperty under its capitalized name, so loading
                    // continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
                return;
            // Reads each further node until this element's end tag. This relies on every child's
            // LoadFromXml, like this one, returning once it has passed its own end tag, so the
            // first EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between the children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen from the element name through ClassFactory; the child
                // is added to the list before it loads, and it receives the same handle but no
                // parent link.
                AciBase read_mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(read_mo);
                read_mo.LoadFromXml(r,Acihandle);
            }
        }
		/// <summary>
		/// Returns a fixed string, whatever this object's fields hold; String.Format with no
		/// arguments returns the text unchanged.
		/// </summary>
		public String MakePDn()
		{
			return String.Format("uni/fabric/secRelnHolder");
		}
	}
}
