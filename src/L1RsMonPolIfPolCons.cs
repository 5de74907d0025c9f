/*
 * Holds one read-only l1RsMonPolIfPolCons object that is filled from XML and written back to XML.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in xtraProperty, and
 * builds a child object through ClassFactory for each nested element. WriteXml emits the same
 * attributes and then the children. The static AciPropertyMeta fields describe each attribute's
 * name, type, access and allowed values, and Meta gathers them. Within this class only LoadFromXml
 * assigns the private fields, so every getter returns null until a load has run.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// Members such as dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not
    /// declared in this class.
    /// </summary>
    public class L1RsMonPolIfPolCons : ManagedObject
    {



        /// <summary>
        /// The eleven string fields match the XML attributes of the same name, and no setter writes
        /// to them.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Creates a <c>L1RsMonPolIfPolCons</c> instance.
        /// </summary>
        public L1RsMonPolIfPolCons()
        {
        }

        /// <summary>
        /// Creates a <c>L1RsMonPolIfPolCons</c> instance.
        /// </summary>
        public L1RsMonPolIfPolCons(ManagedObject pMo) 
        {
            // The parent link is set first, and then the object is passed to pMo.AddManagedObject;
            // a null pMo fails at that call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        public override void MarkDirty()
        {
            // Assigns the whole mask instead of adding bits, so any earlier value of dirtyMask0 is
            // replaced by 0xf.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This property is read only.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// These properties have getters only, so their values change only through LoadFromXml.
        /// </summary>
        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string ParentSKey { get { return this.parentSKey; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }

        /// <summary>
        /// Explicitly adds a child to this l1RsMonPolIfPolCons MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase, and unlike the
            // parent-taking constructor this sets no parent link.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name l1RsMonPolIfPolCons, the same XML name that Meta registers.
            WriteXml(w, "l1RsMonPolIfPolCons", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing. A dirty object writes its tags
            // and children but no attributes, because every attribute below is written only under
            // All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
// Attributes are written in alphabetical order, and dn, rn and status come from members outside
// this class's own fields.
if(option == WriteXmlOption.All)            w.WriteAttributeString("childAction", childAction);
if(option == WriteXmlOption.All)            w.WriteAttributeString("dn", dn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("forceResolve", forceResolve);
if(option == WriteXmlOption.All)            w.WriteAttributeString("lcOwn", lcOwn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("modTs", modTs);
if(option == WriteXmlOption.All)            w.WriteAttributeString("parentSKey", parentSKey);
if(option == WriteXmlOption.All)            w.WriteAttributeString("rType", rType);
// When rn is empty but dn is set, rn is derived from dn. The regex removes everything up to the
// last slash outside square brackets, tracking bracket depth with the balancing group d. For dn
// "uni/tn-a/rsx-[uni/tn-b]" the slash inside the brackets is skipped, so rn becomes
// "rsx-[uni/tn-b]". A dn with no slash outside brackets is kept whole.
if(option == WriteXmlOption.All)            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("state", state);
if(option == WriteXmlOption.All)            w.WriteAttributeString("stateQual", stateQual);
if(option == WriteXmlOption.All)            w.WriteAttributeString("status", status);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tCl", tCl);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tDn", tDn);
if(option == WriteXmlOption.All)            w.WriteAttributeString("tType", tType);

            // Children go after all attributes because XmlWriter accepts no attributes once child
            // content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

public override void LoadFromXml(System.Xml.XmlReader r , AciHandle Acihandle = null)
{
    // IsEmptyElement describes the element node, so it is read before MoveToNextAttribute moves
    // the reader onto the attributes.
    bool isSelfClosing = r.IsEmptyElement;
    // The same Acihandle is passed on to every child load below.
    SetHandle(Acihandle);
            // Attributes are visited once each in document order, so a later attribute can use one
            // read earlier, as the rn case does with dn.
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
                        case "forceResolve":
                            this.forceResolve = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback sees only a dn that is already set. If rn="" comes
                            // before dn on a fresh object, dn is still null and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes not known to this class are kept with a capitalised key,
                            // for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch(Exception)
                {
                // If Add throws, for example because the key is already present, the value is
                // stored through the indexer instead, so the last value for that key wins.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // A self-closing element has no children, so the method returns with the reader still
            // on the element or its last attribute.
            if (isSelfClosing) return;
            // Each child's LoadFromXml consumes that child's subtree up to its end tag, so the
            // EndElement that stops this loop is this element's own.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name chooses the child's type, and the child is added to child
                // before it loads.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" and builds nothing from any field.
            return string.Format("None");
        }

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, its type, the
        /// Version102j marker and an access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The string array lists the accepted values, with defaultValue among them.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "false" , "no" , "true" , "yes" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "implicit" , "local" , "policy" , "replica" , "resolveOnBehalf" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset, and never is also accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" ,
            "never" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "local" , "mo" , "service" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "formed" , "invalid-target" , "missing-target" , "unformed" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target" ,
            "defaultValue" , "mismatch-target" , "none" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Status and TDn are the only ReadWrite properties here. The status pattern takes up to
        /// three of created, modified or deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Accepted tCl values are the mon...Pol class names listed, unspecified and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" ,
            "monCommonPol" , "monEPGPol" , "monFabricPol" , "monInfraPol" , "monPol" , "unspecified" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all" ,
            "defaultValue" , "mo" , "name" },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Meta lists all 13 property metas in alphabetical order and marks the object OutputOnly.
        /// Its privileges repeat AccessPrivilege, and rsmonPolIfPolCons is the third name given.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RsMonPolIfPolCons", "l1RsMonPolIfPolCons", "rsmonPolIfPolCons", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1" , "admin" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
