/*
 * Models a named entity with administrative and operational state, an owner kind, an error list, a
 * monitoring-policy reference and a modification timestamp, as a managed object rebuilt from and
 * written back to XML. LoadFromXml copies each attribute into a string field, diverts unknown or
 * failing ones into xtraProperty, and loads nested elements as children through ClassFactory.
 * WriteXml writes the same fields back and lets childWriteXml add the nested content. Meta gives
 * the fixed relative name qosm and lists eight class names beside the property descriptors, while
 * MakePDn returns sys.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Web;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class QosmEntity : ManagedObject
    {
        /// <summary>
        /// Leaves the object unattached; its string fields stay null until LoadFromXml assigns
        /// them.
        /// </summary>
        public QosmEntity()
        {}
    
        /// <summary>
        /// Sets pMo as parent first, then adds this object to pMo's collection; pMo must not be
        /// null because its AddManagedObject is called.
        /// </summary>
        public QosmEntity(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// AdminSt, LcOwn and OperSt carry no pattern, only a list of allowed constants; no code in
        /// this class checks values against them.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt",  "adminSt", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled",}, new string[]{"0-4294967295"} );
        public string AdminSt { get { return this.adminSt;}}
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",  "lcOwn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[]{"0-4294967295"} );
        public string LcOwn { get { return this.lcOwn;}}
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} );
        public string ModTs { get { return this.modTs;}}
        /// <summary>
        /// monPolDn shares the 0 to 256 length bound given to Dn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",  "monPolDn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        public string MonPolDn { get { return this.monPolDn;}}
        /// <summary>
        /// Name is create-only with a length of 1 to 128, so unlike the other strings here an empty
        /// value is outside its declared range.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",  "name", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{}, new string[]{"0-4294967295"} );
        public string Name { get { return this.name;}}
        /// <summary>
        /// Pattern allows up to six of the listed error tokens joined by commas, and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr",  "operErr", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public string OperErr { get { return this.operErr;}}
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",  "operSt", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown",}, new string[]{"0-4294967295"} );
        public string OperSt { get { return this.operSt;}}
        protected internal string ChildAction { get {return this.childAction;}}
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public static string[] AccessPrivilege = new string[]{"access-qos","admin",};
        /// <summary>
        /// Returns the runtime type name, so a derived class reports its own name.
        /// </summary>
        protected internal string GetClassId()
        {
            return this.GetType().Name;
        }
    
        /// <summary>
        /// The rn qosm has no {…} placeholder, so unlike an index-keyed class the name needs no
        /// property value; ten property descriptors follow the eight class names and the two
        /// privileges.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEntity",  "qosmEntity", "qosm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "QosmClass", "QosmIf", "QospClass", "QospDot1pRule", "QospDscpRule", "QospIpRule",}, new string[]{"access-qos","admin",}, new AciPropertyMeta[]{AdminStMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OperErrMeta,OperStMeta,RnMeta,StatusMeta,});
        /// <summary>
        /// Overwrites dirtyMask0 with 0xF, the four lowest bits, rather than adding to it.
        /// </summary>
        public override void MarkDirty()
        {
                this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to the child list without calling SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "qosmEntity", option);
        }
        /// <summary>
        /// With option Dirty, a clean object writes nothing; a dirty one writes a bare start tag,
        /// since each attribute needs option All, plus any child content.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            var emptyOption = (option == WriteXmlOption.Dirty && !this.IsDirty());
            if (emptyOption)
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            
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
                w.WriteAttributeString("operErr", this.operErr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            
            if (option == WriteXmlOption.All)
            {
                // Derives rn from dn when rn is empty by removing the prefix up to the last slash
                // outside square brackets; a dn of sys/qosm gives qosm.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  &&  !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // add write xml hook
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Expects r on this element's start tag; every known attribute is copied as a plain string
        /// with no conversion.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving onto attributes, because IsEmptyElement is false once the reader
            // is on an attribute node.
            bool isEmptyTag = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    switch(r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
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
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in this element;
                            // otherwise dn keeps its earlier value and an empty rn may stay empty.
                            this.rn = string.IsNullOrEmpty(r.Value)  &&  !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Add throws when the key already exists, for example from a repeated
                            // unknown attribute; the catch below then overwrites the entry through
                            // the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no children or end tag, so the method stops here to avoid
            // reading the parent's following nodes.
            if (isEmptyTag)
            {
                return;
            }
            
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                // ClassFactory chooses the object by element name; it joins the child list before
                // loading, and its own LoadFromXml reads the nested element from the same reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// All state here is string-valued and null by default; only LoadFromXml assigns these
        /// fields in this class.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// Equals 0xF, the four lowest bits, and is used only by MarkDirty here.
        /// </summary>
        private const uint FLD_MASK0 = 0x1 + 0x2 + 0x4 + 0x8;
        /// <summary>
        /// Returns the constant text sys as the parent name; string.Format with no arguments
        /// returns it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }
        private static Dictionary<string, int> attributeIndex;
    }
}
