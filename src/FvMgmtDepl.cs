/*
 * Models the mgmtdepl object, which is read-only from this side: it has getters but no setters,
 * and every attribute is written only under WriteXmlOption.All. LoadFromXml copies known
 * attributes into fields, keeps the rest in xtraProperty and builds children through ClassFactory
 * by element name, and WriteXml then emits the fields with the children nested inside. Unlike the
 * MAC-named classes, its rn in Meta is the fixed text mgmtdepl and it defines no MakeRn. Since no
 * attribute is gated on a dirty bit, a Dirty write of a dirty object produces a bare element
 * around its children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// An epg that defines a collection of stateless management endpoints  
    /// <para /> Not creatable 
    /// <para /> AccessPrivilege: admin 
    /// </summary>
    public class FvMgmtDepl : ManagedObject
    {
        public FvMgmtDepl() { }
        
        /// <summary>
        /// Constructor for FvMgmtDepl
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public FvMgmtDepl(ManagedObject pMo)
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
        private string modTs;
        private string monPolDn;
        private string name;
        
        // MASKS 
        private const uint FLD_MASK0=0xf;
        
        private static Dictionary<string, int> dictWillingMO = new Dictionary<string, int>()
        {
        };
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
                                                                            , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
                                                                               , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] { "defaultValue", "never" }
                                                                               , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
                                                                                  , new string[] { "0-4294967295" });
        
        /// <summary>
        /// Up to 16 letters, digits, hyphens, dots, colons or underscores, for example mgmt-1; an
        /// empty name also matches.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}",new string[] {}
                                                                              , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
                                                                            , new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}
                                                                                , new string[] { "0-4294967295" });
        
        /// <summary>
        /// The rn is the fixed text mgmtdepl, with no placeholder, so no field feeds it. OutputOnly
        /// access fits a class with no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvMgmtDepl", "fvMgmtDepl", "mgmtdepl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
                                                              , new string[] { "FaultCounts", "FvAccGrpCont", "FvNodeCont", "HealthInst", "MgmtStNodeDefCont", "MgmtZoneDef" }
                                                              , new string[] { "admin" }
                                                              , new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
        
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
        /// Property ModTs. Access type: ReadOnly
        /// <para>Default value: never</para>
        /// <para>Naming values:</para>
        /// <para>- defaultValue</para>
        /// <para>- never </para>
        /// </summary>
        public string ModTs { get { return modTs; } }
        
        /// <summary>
        /// Property MonPolDn. Access type: ReadOnly
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }
        
        /// <summary>
        /// Property Name. Access type: ReadWrite
        /// </summary>
        public string Name { get { return name; } }
        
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
            // Uses fvMgmtDepl as the element name, which matches the XML class name in Meta.
            WriteXml(w, "fvMgmtDepl", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below, including dn, rn and status, is gated on All alone, so any
            // other option writes the element with no attributes.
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is derived by stripping dn up to its last
                // slash outside square brackets, so uni/tn-t1/mgmtdepl gives mgmtdepl.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children get the same option and decide for themselves what to write inside this
            // element. Entries in xtraProperty are never written by this method.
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
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn can be derived from dn only if the dn attribute came
                            // earlier in attribute order.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Add throws on a key that is already stored, for example after an
                            // earlier load into the same object, and control passes to the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                   // Each case assigns a string without parsing it, so this catch handles a failed
                   // Add by overwriting the entry; the last value wins.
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
