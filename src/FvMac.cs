/*
 * Models one MAC-named endpoint object as a ManagedObject that round-trips through XML.
 * LoadFromXml fills its fields from an element's attributes and builds child objects through
 * ClassFactory, and WriteXml emits those attributes back with the children nested inside. The
 * static AciPropertyMeta and AciMoMeta fields describe each attribute and the naming pattern
 * mac-{mac}, which MakeRn follows. Only Mac has a setter, and it records its change in dirtyMask0
 * so that a WriteXmlOption.Dirty write includes it; MarkDirty sets every bit at once. Attributes
 * the loader does not recognise, or whose typed value fails to parse, are kept in xtraProperty and
 * written back later.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Represents the MO to describe an end point client  
    /// <para /> Not creatable 
    /// <para /> AccessPrivilege: admin, tenant-connectivity-l2 
    /// </summary>
    public class FvMac : ManagedObject
    {
        public FvMac() { }
        
        /// <summary>
        /// Constructor for FvMac
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public FvMac(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself with the parent; pMo must
            // not be null, because AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// To mark the object dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all five bits of 0x1f are set: bit 0 dn, bit 1 rn, bit 2
            // status, bit 3 extra properties and bit 4 mac, which are exactly the bits WriteXml
            // tests in Dirty mode.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// CLASS VARIABLES!
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };
        
        private string childAction;
        private string lcOwn;
        private string mac;
        private string modTs;
        /// <summary>
        /// Held as a ushort, so a loaded uid above 65535 fails to parse and is kept as raw text in
        /// xtraProperty instead (see LoadFromXml).
        /// </summary>
        private ushort uid;
        
        // MASKS 
        private const uint FLD_MASK0_MAC= (1 << 4);
        /// <summary>
        /// 0x1f covers bits 0 through 4. Bit 4 is FLD_MASK0_MAC (16), which the Mac setter sets;
        /// bits 0 to 3 are tested in WriteXml by literal shifts.
        /// </summary>
        private const uint FLD_MASK0=0x1f;
        
        private static Dictionary<string, int> dictWillingMO = new Dictionary<string, int>()
        {
        };
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
                                                                            , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
                                                                               , new string[] { "0-4294967295" });
        
        /// <summary>
        /// Naming attribute: accepts six colon-separated hex pairs, such as 00:1A:2B:3C:4D:5E, or
        /// the single value 0.
        /// </summary>
        public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,@"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",new string[] {}
                                                                             , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never" }
                                                                               , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
                                                                            , new string[] { "0-4294967295" });
        
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}
                                                                                , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}
                                                                             , new string[] { "0-4294967295" });
        
        /// <summary>
        /// The rn pattern mac-{mac} is the one MakeRn fills in, and the property array lists all
        /// seven meta fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvMac", "fvMac", "mac-{mac}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput
                                                              , new string[] { }
                                                              , new string[] { "admin", "tenant-connectivity-l2" }
                                                              , new AciPropertyMeta[] { DnMeta, LcOwnMeta, MacMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta });
        
        /// <summary>
        /// Property ChildAction. Access type: internal
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// Property LcOwn. Access type: ReadOnly
        /// <para>Naming values:</para>
        /// <para>- defaultValue</para>
        /// <para>- implicit</para>
        /// <para>- local</para>
        /// <para>- policy</para>
        /// <para>- replica</para>
        /// <para>- resolveOnBehalf </para>
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        
        /// <summary>
        /// Property Mac. Access type: Naming
        /// </summary>
        public string Mac { set { dirtyMask0 |= FLD_MASK0_MAC; mac = value; } 
            // Returns the stored value unchanged. The setter ORs FLD_MASK0_MAC into dirtyMask0
            // without clearing any other bit.
            get {
                return mac;
            }
            
        }
        
        /// <summary>
        /// Property ModTs. Access type: ReadOnly
        /// <para>Default value: never</para>
        /// <para>Naming values:</para>
        /// <para>- defaultValue</para>
        /// <para>- never </para>
        /// </summary>
        public string ModTs { get { return modTs; } }
        
        /// <summary>
        /// Property Uid. Access type: ReadOnly
        /// <para>Default values:</para>
        /// <para>- Range: 0-4294967295 </para>
        /// </summary>
        public ushort Uid { get { return uid; } }
        
        /// <summary>
        /// To add child ManagedObject
        /// </summary>
        /// <param name="mo">Child ManagedObject</param>
        /// <returns>void</returns>
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list and, unlike the parent constructor, sets no
            // parent link; the cast requires mo to be an AciBase.
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fvMac as the element name, which matches the XML class name in Meta.
            WriteXml(w, "fvMac", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are read-only, so they are written only under
            // WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Every option other than Dirty writes dn; under Dirty it is written only when bit 0
            // is set, as it is after MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MAC) != 0))
            {
                w.WriteAttributeString("mac", this.mac);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 1)) != 0))
            {
                // When rn is empty but dn is known, rn is derived from dn. The regex strips
                // everything up to the last slash outside square brackets, so
                // uni/tn-t1/mac-00:11:22:33:44:55 gives mac-00:11:22:33:44:55 and
                // uni/tn-t1/x-[a/b] gives x-[a/b]. A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // uid is skipped when xtraProperty already holds Uid, so a value that failed to parse
            // on load is written only once, by the extra-property loop below, and not also from
            // the field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 3)) != 0))
            {
                // Each stored extra property is written as its own attribute, with its key passed
                // through Utils.FirstCharLower. Under Dirty this happens only when bit 3 is set.
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// To load XML file content
        /// </summary>
        /// <param name="r">XmlReader object</param>
        /// <param name="Acihandle">Handle</param>
        /// <returns>void</returns>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element; once
            // MoveToNextAttribute puts it on an attribute, the property no longer describes the
            // element.
            bool empty = r.IsEmptyElement;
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
                        case "mac":
                            this.mac = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn as in WriteXml, but only if the dn
                            // attribute came earlier in attribute order and is already stored.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or that
                            // exceeds 65535; the catch below then keeps the raw string under Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws if the key is already present, for example from an
                            // earlier load into the same object. The catch then overwrites the
                            // entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                   // Any failure in the cases above lands here, so the attribute is stored as, or
                   // replaces, an extra property rather than being lost.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (empty)
                return;
            while (r.Read())
            {
                // The first EndElement at this level closes this element. That holds because each
                // child's LoadFromXml consumes its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the child type from the element name. The child is added to
                // the list before it loads and receives the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// To make RN
        /// </summary>
        /// <returns>string</returns>
        public override string MakeRn()
        {
            // For example, mac 00:11:22:33:44:55 gives mac-00:11:22:33:44:55, and a null mac gives
            // mac-.
            return string.Format(@"mac-{0}", this.mac);
        }
        
        /// <summary>
        /// To make PDn
        /// </summary>
        /// <returns>string</returns>
        public string MakePDn()
        {
            // Returns the literal text None; no parent dn is built from any field.
            return  string.Format(@"None");
        }
        
    }
}
