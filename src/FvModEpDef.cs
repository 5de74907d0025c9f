/*
 * Models a MAC-named endpoint definition that is read-only from this side. Mac and every other
 * property have only getters, so this class's own fields are set only in LoadFromXml. LoadFromXml
 * maps known attributes onto fields, parses txId as an unsigned 64-bit number, sends unknown or
 * unparsable attributes to xtraProperty and builds children through ClassFactory. WriteXml emits
 * each attribute only under WriteXmlOption.All and nests the children inside, and MakeRn rebuilds
 * the modepdef-{mac} name declared in Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Represents an available endpoint learned from the operational configuration template
    /// <para /> Not creatable 
    /// <para /> AccessPrivilege: admin 
    /// </summary>
    public class FvModEpDef : ManagedObject
    {
        public FvModEpDef() { }
        
        /// <summary>
        /// Constructor for FvModEpDef
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public FvModEpDef(ManagedObject pMo)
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
            // Sets bits 0 to 3 (0xf), but WriteXml in this class tests no individual bit of
            // dirtyMask0.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// CLASS VARIABLES!
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        
        private string childAction;
        private string lcOwn;
        private string mac;
        private string modTs;
        /// <summary>
        /// Unsigned 64-bit, so a loaded txId can be any whole number from 0 to
        /// 18446744073709551615.
        /// </summary>
        private ulong txId;
        
        // MASKS 
        private const uint FLD_MASK0=0xf;
        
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
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}
                                                                                , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {}
                                                                              , new string[] { "0-4294967295" });
        
        /// <summary>
        /// The rn pattern modepdef-{mac} is the one MakeRn fills in, and the property array lists
        /// all seven meta fields above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvModEpDef", "fvModEpDef", "modepdef-{mac}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
                                                              , new string[] { }
                                                              , new string[] { "admin" }
                                                              , new AciPropertyMeta[] { DnMeta, LcOwnMeta, MacMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta });
        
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
        public string Mac { get { return mac; } }
        
        /// <summary>
        /// Property ModTs. Access type: ReadOnly
        /// <para>Default value: never</para>
        /// <para>Naming values:</para>
        /// <para>- defaultValue</para>
        /// <para>- never </para>
        /// </summary>
        public string ModTs { get { return modTs; } }
        
        /// <summary>
        /// Property TxId. Access type: ReadOnly
        /// <para>Default values:</para>
        /// <para>- Range: 0-4294967295 </para>
        /// </summary>
        public ulong TxId { get { return txId; } }
        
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
            // Uses fvModEpDef as the element name, which matches the XML class name in Meta.
            WriteXml(w, "fvModEpDef", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below, including dn, mac and rn, is gated on All alone, so any other
            // option writes the element with no attributes.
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
                w.WriteAttributeString("mac", this.mac);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is derived by stripping dn up to its last
                // slash outside square brackets, so a/b/modepdef-00:11:22:33:44:55 gives
                // modepdef-00:11:22:33:44:55.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes txId as plain decimal digits that do not depend on
                // culture, for example 42. Entries in xtraProperty are never written by this
                // method.
                w.WriteAttributeString("txId", XmlConvert.ToString(this.txId));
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
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader off the
            // element onto an attribute.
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
                            // An empty rn can be derived from dn only if the dn attribute came
                            // earlier in attribute order.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txId":
                            // XmlConvert.ToUInt64 throws on negative, non-numeric or too-large
                            // text. The catch then keeps the raw string under TxId, and the txId
                            // field keeps its previous value, which is 0 on a new object.
                            this.txId = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Add throws on a key that is already stored, for example after an
                            // earlier load into the same object, and control passes to the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                   // Any failure above, whether a txId that does not parse or a duplicate extra
                   // key, ends here, and the attribute is stored or overwritten as an extra
                   // property.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (empty)
                return;
            while (r.Read())
            {
                // The first EndElement at this level closes this element, because each child's
                // LoadFromXml consumes its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the child type from the element name. The child is added
                // before it loads and receives the same handle.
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
            // For example, mac 00:11:22:33:44:55 gives modepdef-00:11:22:33:44:55, and a null mac
            // gives modepdef-.
            return string.Format(@"modepdef-{0}", this.mac);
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
