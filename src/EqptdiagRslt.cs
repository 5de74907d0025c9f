/*
 * Models an object whose attributes round-trip through XML. LoadFromXml fills the private fields
 * from the element's attributes, then builds nested children through ClassFactory until the
 * element's end tag. WriteXml writes those attributes back and hands the children to
 * childWriteXml. MakeRn derives the relative name from ts, matching the "rslt-{ts}" template in
 * Meta, and the static AciPropertyMeta fields describe each attribute's access type and accepted
 * values. The properties have no setters, so in the shown code the fields change only while
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    using System.Text.RegularExpressions;

    /// <summary>
    /// abb set represents ASIC diag summary result.
    /// </summary>
    public class EqptdiagRslt:ManagedObject {
        /// <summary>
        /// Backing fields for the getter-only properties; each is assigned only in LoadFromXml from
        /// the attribute of the same name, and stays null when that attribute is absent, in which
        /// case WriteXml passes null to WriteAttributeString.
        /// </summary>
        private string childAction;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private string operStqual;
        private string qual;
        private string trig;
        private string ts;
        /// <summary>
        /// Four lowest bits set (binary 1111); MarkDirty copies this value into dirtyMask0 as a
        /// whole rather than setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> switchMap;

        /// <summary>
        /// Constructor.
        /// </summary>
        public EqptdiagRslt() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pMo">Assign this ManagedObject's parent as this instance.</param>
        public EqptdiagRslt(ManagedObject pMo) {
            // pMo must be non-null, since the next line calls through it; the parent link is set
            // before this instance is registered among the parent's children.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0 whatever bits
        /// it held before.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The childAction property available in apic
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// The modTs property available in apic
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// The monPolDn property available in apic
        /// </summary>
        public string MonPolDn { get { return this.monPolDn; } }

        /// <summary>
        /// The operSt property available in apic
        /// </summary>
        public string OperSt { get { return this.operSt; } }

        /// <summary>
        /// The operStqual property available in apic
        /// </summary>
        public string OperStqual { get { return this.operStqual; } }

        /// <summary>
        /// The qual property available in apic
        /// </summary>
        public string Qual { get { return this.qual; } }

        /// <summary>
        /// The trig property available in apic
        /// </summary>
        public string Trig { get { return this.trig; } }

        /// <summary>
        /// The ts property available in apic
        /// </summary>
        public string Ts { get { return this.ts; } }

        /// <summary>
        /// Method to add managed object the child list of this MO.
        /// </summary>
        /// <param name="mo">ManagedObject object representing a child managed object.</param>
        public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

        /// <summary>
        /// Converts ManagedObject to XML representation.
        /// </summary>
        /// <param name="w">Xml Writer object</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the element name eqptdiagRslt, the same XML name given to Meta.
            WriteXml(w, "eqptdiagRslt", option);
        }

        /// <summary>
        /// Converts ManagedObject to XML representation.
        /// </summary>
        /// <param name="w">Xml Writer object</param>
        /// <param name="localName">The local name</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element; every
            // attribute below is written only in All mode, so a dirty object in Dirty mode yields
            // a bare element holding just its children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                  return;
            // The start tag is opened in both All mode and dirty Dirty mode, and WriteEndElement
            // at the end closes it.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("monPolDn", this.monPolDn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("operSt", this.operSt);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("operStqual", this.operStqual);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("qual", this.qual);
            // When rn is empty but dn is set, the last dn segment is written: the balancing-group
            // regex strips everything up to the last slash that lies outside square brackets, so
            // "sys/ch/node-[a/b]" becomes "node-[a/b]", and a dn with no such slash is written
            // unchanged.
            if(option == WriteXmlOption.All)
   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("status", this.status);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("trig", this.trig);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("ts", this.ts);

            // Passes the same option down so children apply the same All or Dirty filtering, and
            // writes them before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads ManagedObject from XML representation.
        /// </summary>
        /// <param name="r">Xml Reader object</param>
        /// <param name="Acihandle">Aci handle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because IsEmptyElement only describes the
            // element while the reader sits on the element node and reports false once it is on an
            // attribute.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
                            // Attribute names are matched case-sensitively; each known name sets
                            // its field, and any other name goes to xtraProperty under the key
                            // Utils.FirstCharUpper returns for it.
                            while(r.MoveToNextAttribute()) {
                            try {
                                switch(r.Name) {
                                    case "childAction":
                                        this.childAction = r.Value;
                                        break;
                        
                                    case "dn":
                                        this.dn = r.Value;
                                        break;
                        
                                    case "modTs":
                                        this.modTs = r.Value;
                                        break;
                        
                                    case "monPolDn":
                                        this.monPolDn = r.Value;
                                        break;
                        
                                    case "operSt":
                                        this.operSt = r.Value;
                                        break;
                        
                                    case "operStqual":
                                        this.operStqual = r.Value;
                                        break;
                        
                                    case "qual":
                                        this.qual = r.Value;
                                        break;
                        
                                    case "rn":
                                        // The fallback needs dn to have been read already, so it
                                        // applies only when the dn attribute comes before an empty
                                        // rn; otherwise the empty value is stored as is.
                                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                        break;
                        
                                    case "status":
                                        this.status = r.Value;
                                        break;
                        
                                    case "trig":
                                        this.trig = r.Value;
                                        break;
                        
                                    case "ts":
                                        this.ts = r.Value;
                                        break;
                        
                                       default:
                                        // If this Add throws, for example on a key already
                                        // present, the catch below assigns the same key through
                                        // the indexer, so the last value for that key is kept.
                                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                       
                                        break;
                                }
                            } catch(Exception) {
                               // Any failure while storing an attribute files it under extra
                               // properties instead of aborting the load.
                               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        // A self-closing element has no content or end tag to consume, so loading
                        // stops here with the reader still on the last attribute.
                        if(empty) return;
                        // Read steps off the attributes into the element's content; the loop ends
                        // at this element's end tag or when the input runs out.
                        while(r.Read()) {
                            if(r.NodeType == XmlNodeType.EndElement) return;
                            // Text, whitespace and comment nodes between children are skipped.
                            if(r.NodeType != XmlNodeType.Element) continue;
                            // The element name selects the class; the child is added before it
                            // loads, and with the loading pattern shown here its LoadFromXml reads
                            // through its own end tag, so this loop resumes at the next sibling.
                            AciBase child = ClassFactory.CreateObject(r.Name);
                            this.child.Add(child);
                            child.LoadFromXml(r, Acihandle);
                        }
        }

        public override string MakeRn() {
            // Formats the naming value ts into the "rslt-{ts}" form declared in Meta; a null ts
            // gives just "rslt-".
            return string.Format("rslt-{0}", this.ts);
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state; string.Format with no
            // arguments and no braces returns the format string unchanged.
            return string.Format("None");
        }
        /// <summary>
        /// The same four privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment","admin","fabric-equipment","ops" };
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// ModTs accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss with optional three-digit
        /// milliseconds and an optional +hh:mm offset, or one of the named values defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// OperSt has no pattern and is limited to the listed names, such as pass, fail and
        /// pending.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fail", "indeterminate", "interrupted", "not-acc", "not-supp", "not-tested", "pass", "pending" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStqualMeta = new AciPropertyMeta("OperStqual", "operStqual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta QualMeta = new AciPropertyMeta("Qual", "qual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property of this class; its pattern takes up to three
        /// comma-separated words from created, modified and deleted, as in "created,modified", and
        /// also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TrigMeta = new AciPropertyMeta("Trig", "trig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "boot", "defaultValue", "forever", "on-demand", "unspecified" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Ts is the only Naming property, the value MakeRn formats into the rn.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Binds the class to its XML name and rn template, lists FaultCounts, FaultInst and
        /// HealthInst as child classes, and gathers the ten property metas; childAction is read and
        /// written as an attribute but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagRslt", "eqptdiagRslt", "rslt-{ts}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","FaultInst","HealthInst" }, new string[] { "access-equipment","admin","fabric-equipment","ops" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, MonPolDnMeta, OperStMeta, OperStqualMeta, QualMeta, RnMeta, StatusMeta, TrigMeta, TsMeta });

    }
}
