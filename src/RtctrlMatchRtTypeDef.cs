/*
 * Models a managed object with no setters, so its fields change only through LoadFromXml, and
 * writes it back as XML. LoadFromXml copies known attributes into private fields and any others
 * into xtraProperty, then creates child objects through ClassFactory until it reaches this
 * element's own end tag. WriteXml emits the fields as attributes and then writes the children
 * inside the same element. The relative name is "type-" plus routeT, which matches the
 * "type-{routeT}" template passed to Meta.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class RtctrlMatchRtTypeDef: ManagedObject
    {
        /// <summary>
        /// Backing fields hold raw attribute text from LoadFromXml and are exposed through getters
        /// only.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string routeT;
        private string type;
        /// <summary>
        /// Sets all four low bits (FLD_MASK0 is 0xf) in the inherited dirtyMask0; WriteXml in this
        /// class never tests single bits, only the Dirty option and IsDirty.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        public static string[] AccessPrivilege = new string[] {"admin","tenant-ext-connectivity-l3"};
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string Descr {
            get {
                return descr;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public string RouteT {
            get {
                return routeT;
            }
        }
        public string Type {
            get {
                return type;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RouteT is the only Naming property here; its value fills {routeT} in the rn template, so
        /// "ospf-type1" gives "type-ospf-type1".
        /// </summary>
        public static readonly AciPropertyMeta RouteTMeta = new AciPropertyMeta("RouteT", "routeT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "external", "internal", "isis-l1", "isis-l2", "local", "ospf-inter-area", "ospf-intra-area", "ospf-nssa-external", "ospf-type1", "ospf-type2" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "community", "defaultValue", "rt-dst", "rt-nh", "rt-src", "rt-static", "rt-tag", "rt-type" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the XML element name, the rn template, the two privileges and all nine property
        /// descriptors together; OutputOnly goes with the absence of setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlMatchRtTypeDef", "rtctrlMatchRtTypeDef", "type-{routeT}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin","tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { 
            DescrMeta
            , DnMeta
            , LcOwnMeta
            , ModTsMeta
            , NameMeta
            , RnMeta
            , RouteTMeta
            , StatusMeta
            , TypeMeta
        });

        private const uint FLD_MASK0 = 0xfu;

        public RtctrlMatchRtTypeDef() {}
        /// <summary>
        /// Sets pMo as the parent and then registers this object with pMo through AddManagedObject.
        /// </summary>
        public RtctrlMatchRtTypeDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The cast means an argument that is not an AciBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "rtctrlMatchRtTypeDef", option);
        }

        /// <summary>
        /// Every attribute here is gated on option == All, so any other option writes no
        /// attributes; with Dirty and a dirty object, the result is a bare element whose children
        /// are still written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Skip a clean managed object when only dirty fields are written
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            // When rn is empty but dn is set, rn is derived from dn: the balancing groups track [
            // ] depth and the greedy match removes everything up to the last / at depth zero, so
            // "uni/tn-a/[x/y]" gives "[x/y]", because the slash inside the brackets cannot end the
            // match.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
                            System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("routeT", routeT);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Children are written after the attributes and before the end tag so that they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before moving to the attributes, because IsEmptyElement reports false
            // on an attribute node; the child loop below would then treat following sibling
            // elements as children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // parse attributes.
            while(r.MoveToNextAttribute()) {
                try {
                    // Known attributes are stored as raw strings; unknown names go into
                    // xtraProperty under the name with its first character upper-cased.
                    switch (r.Name) {
                        case "childAction": 
                            childAction = r.Value;
                            break;
                        case "descr": 
                            descr = r.Value;
                            break;
                        case "dn": 
                            dn = r.Value;
                            break;
                        case "lcOwn": 
                            lcOwn = r.Value;
                            break;
                        case "modTs": 
                            modTs = r.Value;
                            break;
                        case "name": 
                            name = r.Value;
                            break;
                        case "rn": 
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset here and the empty value is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                      System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                      r.Value; 
                            break;
                        case "routeT": 
                            routeT = r.Value;
                            break;
                        case "status": 
                            status = r.Value;
                            break;
                        case "type": 
                            type = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception in the switch, such as the Add in the default case failing,
                    // falls back to setting the raw value by indexer, which overwrites instead of
                    // adding.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // parse child
            if (empty) 
                return;

            // The first EndElement reached is this element's closing tag, because each child's
            // LoadFromXml consumes its own content up to its own end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Each child element becomes an object chosen by element name, is added before it
                // loads, and then parses itself from the reader's current position with the same
                // handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A routeT of "local" yields "type-local"; a null routeT yields "type-", because
        /// String.Format renders a null argument as empty.
        /// </summary>
        public override string MakeRn() {
            return String.Format("type-{0}", routeT);
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

    }
}
