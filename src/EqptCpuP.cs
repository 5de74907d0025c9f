/*
 * Holds one read-only equipment object named cpuport-{id} in an in-memory object tree, and
 * converts it to and from XML. LoadFromXml copies an element's attributes into the private fields
 * and into the base class's dn, rn and status. Attributes it does not recognise, or cannot parse,
 * go into xtraProperty. It then creates each child element through ClassFactory and loads that
 * child recursively. WriteXml emits the same attributes in alphabetical order, followed by the
 * children. MakeRn rebuilds the relative name from id, and the static metadata at the end lists
 * each property's limits and the class names listed as children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property here has only a getter, and within this class only LoadFromXml assigns the
    /// fields. An instance made with a constructor therefore keeps default values (null strings, id
    /// 0) until it is loaded.
    /// </summary>
    public class EqptCpuP : ManagedObject
    {
        /// <summary>
        /// <para> Stores the value of the managed proprty childAction. The deletion policy of this MO, whether to delete the children or not.</para>
        /// </summary>
        private string childAction;
        /// <summary>
        /// <para> Stores the value of the managed proprty descr.</para>
        /// </summary>
        private string descr;
        /// <summary>
        /// <para> Stores the value of the managed proprty id.</para>
        /// </summary>
        private uint id;
        /// <summary>
        /// <para> Stores the value of the managed proprty modTs.</para>
        /// </summary>
        private string modTs;
        /// <summary>
        /// <para> Stores the value of the managed proprty monPolDn.</para>
        /// </summary>
        private string monPolDn;
        /// <summary>
        /// <para> Stores the value of the managed proprty type.</para>
        /// </summary>
        private string type;
        /// <summary>
        /// The four low bits set (0xF). MarkDirty copies this whole mask into dirtyMask0 instead of
        /// setting one bit per property.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        ///  Constructor of the managed object.
        /// </summary>        
        public EqptCpuP() 
        {
        }
        /// <summary>
        ///  Constructor of the managed object.
        /// </summary>        
        /// <param name="pMo">Reference to its parent to this managedObject</param>
        public EqptCpuP(ManagedObject pMo)
        {
            // Links the objects both ways: this object records its parent, and the parent records
            // this object. pMo must not be null, because a method is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Assigns the full mask rather than OR-ing in a bit, so the object is marked as a
            // whole, not field by field.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The deletion policy of this MO, whether to delete the children or not.
        /// </summary>
        protected internal string ChildAction
        {
            // The property is protected internal with no setter, so only subclasses and code in
            // the same assembly can read childAction.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Short description about managed object
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Internal id of the managed object
        /// </summary>
        public uint Id
        {
            // Id is also the naming value: MakeRn formats it into the relative name, so siblings
            // sharing an id would produce the same rn.
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Timestamp of update
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// monitoring policy dn of managed object
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// CPU port type
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// This method will add child MO to this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without checks for null or duplicates. Unlike
            // the parent-taking constructor, it does not give mo a parent link.
            this.child.Add(mo);
        }


        /// <summary>
        /// Writes under the fixed element name eqptCpuP. The other overload writes the same content
        /// under any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "eqptCpuP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  
        {
            // With the Dirty option, an object that is not dirty writes nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        
            w.WriteStartElement(localName);
            // Each attribute is gated on All alone, so a dirty object written with Dirty yields a
            // bare element that holds only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            // When rn is empty but dn is set, rn is taken from dn. The regex matches everything up
            // to the last slash that lies outside square brackets, counting [ and ] with a
            // balancing group, and removes it. For example,
            // "topology/pod-1/node-101/sys/cpuport-3" becomes "cpuport-3", while in "a/[b/c]" the
            // bracketed slash is kept and the result is "[b/c]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", this.type);
            // Children are written with the same option, so each child decides for itself whether
            // it is dirty.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null)  
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;            
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn: it can only fall
            // back to dn if the dn attribute came first.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A non-numeric or out-of-range value throws here. The catch below
                            // then stores the raw text, and id keeps its earlier value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rn":
                            // Same dn-to-rn rule as in WriteXml. If dn has not been read yet, an
                            // empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;

                        default:
                        // Any attribute not listed above is kept by name. Dictionary Add throws on
                        // a repeated key, which sends control to the catch.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                }
                catch
                {
                    // Stores the raw text with the indexer, which overwrites instead of throwing.
                    // For example, id="abc" ends up as xtraProperty["Id"] = "abc", keyed through
                    // Utils.FirstCharUpper.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children. The reader is left on its last attribute.
            if (isEmpty) return;
            // Walks this element's content until its own end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                    // The child is created from its element name and added to the list before it
                    // is loaded, so it is kept even if its load fails partway.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    // The child reads through its own subtree and end tag, so the next EndElement
                    // seen here belongs to this element.
                    ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
                            // Builds the relative name from id. For example, id 3 gives
                            // "cpuport-3", matching the "cpuport-{id}" pattern in Meta.
                            return String.Format("cpuport-{0}", this.id.ToString());
                }
        public string MakePDn()
        {
            // Returns the literal text "None" whatever the object's state.
            return String.Format("None");
        }

        #region Meta information of the class EqptCpuP
        /// <summary>
        /// A public static array that is not readonly, holding the same three privilege names
        /// passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment"}; 
        /// <summary>
        /// descr may contain only the listed characters, up to 128 of them.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// id is the Naming property. Its range is 0-127, while the other properties here carry
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new [] { "0-127" });
        /// <summary>
        /// Expects a four-digit year, month 01-12, day 00-31, a 24-hour time with optional
        /// three-digit fraction and optional +hh:mm offset, or the named value never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// status accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// The values type may take; unknown is listed among them.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown" }, new [] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: element name eqptCpuP, rn pattern cpuport-{id}, output-only
        /// access, the listed child class names, three privileges and the eight property
        /// descriptions above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptCpuP", "eqptCpuP", "cpuport-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "EqptEgrBytes15min", "EqptEgrBytes1d", "EqptEgrBytes1h", "EqptEgrBytes1mo", "EqptEgrBytes1qtr", "EqptEgrBytes1w", "EqptEgrBytes1year", "EqptEgrBytes5min", "EqptEgrBytesHist15min", "EqptEgrBytesHist1d", "EqptEgrBytesHist1h", "EqptEgrBytesHist1mo", "EqptEgrBytesHist1qtr", "EqptEgrBytesHist1w", "EqptEgrBytesHist1year", "EqptEgrBytesHist5min", "EqptEgrPkts15min", "EqptEgrPkts1d", "EqptEgrPkts1h", "EqptEgrPkts1mo", "EqptEgrPkts1qtr", "EqptEgrPkts1w", "EqptEgrPkts1year", "EqptEgrPkts5min", "EqptEgrPktsHist15min", "EqptEgrPktsHist1d", "EqptEgrPktsHist1h", "EqptEgrPktsHist1mo", "EqptEgrPktsHist1qtr", "EqptEgrPktsHist1w", "EqptEgrPktsHist1year", "EqptEgrPktsHist5min", "EqptEgrTotal15min", "EqptEgrTotal1d", "EqptEgrTotal1h", "EqptEgrTotal1mo", "EqptEgrTotal1qtr", "EqptEgrTotal1w", "EqptEgrTotal1year", "EqptEgrTotal5min", "EqptEgrTotalHist15min", "EqptEgrTotalHist1d", "EqptEgrTotalHist1h", "EqptEgrTotalHist1mo", "EqptEgrTotalHist1qtr", "EqptEgrTotalHist1w", "EqptEgrTotalHist1year", "EqptEgrTotalHist5min", "EqptIngrBytes15min", "EqptIngrBytes1d", "EqptIngrBytes1h", "EqptIngrBytes1mo", "EqptIngrBytes1qtr", "EqptIngrBytes1w", "EqptIngrBytes1year", "EqptIngrBytes5min", "EqptIngrBytesHist15min", "EqptIngrBytesHist1d", "EqptIngrBytesHist1h", "EqptIngrBytesHist1mo", "EqptIngrBytesHist1qtr", "EqptIngrBytesHist1w", "EqptIngrBytesHist1year", "EqptIngrBytesHist5min", "EqptIngrPkts15min", "EqptIngrPkts1d", "EqptIngrPkts1h", "EqptIngrPkts1mo", "EqptIngrPkts1qtr", "EqptIngrPkts1w", "EqptIngrPkts1year", "EqptIngrPkts5min", "EqptIngrPktsHist15min", "EqptIngrPktsHist1d", "EqptIngrPktsHist1h", "EqptIngrPktsHist1mo", "EqptIngrPktsHist1qtr", "EqptIngrPktsHist1w", "EqptIngrPktsHist1year", "EqptIngrPktsHist5min", "EqptIngrTotal15min", "EqptIngrTotal1d", "EqptIngrTotal1h", "EqptIngrTotal1mo", "EqptIngrTotal1qtr", "EqptIngrTotal1w", "EqptIngrTotal1year", "EqptIngrTotal5min", "EqptIngrTotalHist15min", "EqptIngrTotalHist1d", "EqptIngrTotalHist1h", "EqptIngrTotalHist1mo", "EqptIngrTotalHist1qtr", "EqptIngrTotalHist1w", "EqptIngrTotalHist1year", "EqptIngrTotalHist5min", "EqptIngrUnkBytes15min", "EqptIngrUnkBytes1d", "EqptIngrUnkBytes1h", "EqptIngrUnkBytes1mo", "EqptIngrUnkBytes1qtr", "EqptIngrUnkBytes1w", "EqptIngrUnkBytes1year", "EqptIngrUnkBytes5min", "EqptIngrUnkBytesHist15min", "EqptIngrUnkBytesHist1d", "EqptIngrUnkBytesHist1h", "EqptIngrUnkBytesHist1mo", "EqptIngrUnkBytesHist1qtr", "EqptIngrUnkBytesHist1w", "EqptIngrUnkBytesHist1year", "EqptIngrUnkBytesHist5min", "EqptIngrUnkPkts15min", "EqptIngrUnkPkts1d", "EqptIngrUnkPkts1h", "EqptIngrUnkPkts1mo", "EqptIngrUnkPkts1qtr", "EqptIngrUnkPkts1w", "EqptIngrUnkPkts1year", "EqptIngrUnkPkts5min", "EqptIngrUnkPktsHist15min", "EqptIngrUnkPktsHist1d", "EqptIngrUnkPktsHist1h", "EqptIngrUnkPktsHist1mo", "EqptIngrUnkPktsHist1qtr", "EqptIngrUnkPktsHist1w", "EqptIngrUnkPktsHist1year", "EqptIngrUnkPktsHist5min", "EqptLPort", "FaultCounts", "FaultInst", "HealthInst" }, new[] { "access-equipment", "admin", "fabric-equipment" }, new[] { DescrMeta, DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, TypeMeta });
        #endregion //End of Meta class
    }
}
