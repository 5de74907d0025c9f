/*
 * Represents a node configuration entry whose own properties have no setters, so its data comes in
 * through LoadFromXml and goes out through WriteXml. dirtyMask0 tracks only the bits for dn, rn,
 * status and extra properties. WriteXml emits attributes only in a full write, but it still writes
 * the element and its children in other modes. The relative name is node-{id`} under the fixed
 * parent path from MakePDn, and the static metas list its properties and the child classes it may
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraNodeCfg : ManagedObject
    {
        
        

            /// <summary>
            /// Filled only by LoadFromXml and written only in a full write.
            /// </summary>
            private string childAction;
            
            /// <summary>
            /// Id of the node to be added to the fabric.
            /// </summary>
            private string id;
            
            /// <summary>
            /// State of the managed object indicating who owns it.
            /// </summary>
            private string lcOwn;
            
            /// <summary>
            /// Timestamp of the last modification made in the MO.
            /// </summary>
            private string modTs;
            
            /// <summary>
            /// Reference to the Monitoring Object.
            /// </summary>
            private string monPolDn;
                
            /// <summary>
            /// Only bits 0 to 3 exist here, for dn, rn, status and extra properties. With no
            /// setters in this class, MarkDirty is the only place shown that sets them.
            /// </summary>
            private const uint FLD_MASK0 = (uint)1U <<  (int)0 | (uint)1U << (int)1 | (uint)1U << (int)2 | (uint)1U << (int)3;

            private static Dictionary<string, int> _PropInfo;

            /// <summary>
            /// Repeats the privilege list passed to Meta at the end of the class.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };
            public InfraNodeCfg() { }
            /// <summary>
            /// Sets the parent link on this object first, then asks the parent to add it.
            /// </summary>
            public InfraNodeCfg(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

            public override void MarkDirty()
            {
                    // Assigns all four tracked bits at once, which makes a Dirty write proceed
                    // past its IsDirty check.
                    this.dirtyMask0 = FLD_MASK0;
            }

            protected internal string ChildAction {
                get {
                        return this.childAction;
                    }
            }

            /// <summary>
            /// Read-only here, unlike InfraNode's Id; it still forms the rn through MakeRn.
            /// </summary>
            public string Id {
                get {
                        return this.id;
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

            /// <summary>
            /// Filled only from the monPolDn attribute in LoadFromXml.
            /// </summary>
            public string MonPolDn {
                get {
                        return this.monPolDn;
                    }
            }

            /**
            * An internal method that can be used by the SDK to add child MO
            */
            public void AddChild(ManagedObject mo)
            {
                // Appends to the child list without calling SetParentManagedObject, unlike the
                // constructor that takes a parent.
                this.child.Add(mo);
            }

            /**
             * Encapsulates the creation of XML string from Managed Object
             */
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                // Uses this class's own element name; the overload below takes any name.
                WriteXml(w, "infraNodeCfg", option);
            }


            override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // In Dirty mode, an object whose IsDirty check fails writes nothing. If the check
                // passes, the element is written with no attributes of its own, only its children.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                // Every attribute here is gated on All alone, so any other option writes a bare
                // element. A null field is written as an empty attribute.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("id", this.id); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
                // An empty rn with a set dn is derived by removing everything up to the last slash
                // outside square brackets. For example, uni/infra/nodecfgcont/node-101 gives
                // node-101.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
                // Children are still written in every mode, each deciding for itself what to emit
                // under the same option.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                bool isEmpty;

                // Taken before moving onto the attributes, where IsEmptyElement would no longer
                // describe the element.
                isEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // Fields are set straight from the attribute values, with no validation and no
                // dirty bits.
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                    switch (r.Name) {
                        case "childAction":
                                this.childAction = r.Value;
                                break;
                        case "dn":
                                this.dn = r.Value;
                                break;
                        case "id":
                                this.id = r.Value;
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
                        case "rn":
                                // An empty rn is derived from dn only if dn came earlier in the
                                // attribute order. Otherwise the empty value is kept.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                                this.status = r.Value;
                                break;
                        default:
                                    // Unknown attributes are kept in xtraProperty under a key
                                    // passed through Utils.FirstCharUpper. If Add throws, for
                                    // example on a repeated key, the catch stores the value with
                                    // the indexer.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                    }
                    catch {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no end tag, so returning here keeps the reader off the
                // parent's following nodes.
                if (isEmpty) 
                {
                    return; 
                }
                // Each child element is built by ClassFactory from its element name and loads up
                // to its own end tag. The first EndElement seen here is therefore this element's
                // own, and non-element nodes are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    AciBase cMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(cMo);
                    cMo.LoadFromXml(r, Acihandle);
                }
            }
            
            public override string MakeRn() {
                // The rn is node- followed by the id, so id 101 gives node-101, matching the
                // node-{id`} template in Meta.
                return string.Format("node-{0}", this.id);
            }
            
            public string MakePDn() {
                // The fixed parent path; together with MakeRn it gives a dn such as
                // uni/infra/nodecfgcont/node-101.
                return string.Format("uni/infra/nodecfgcont");
            }
            
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Id has the Naming access type, the value MakeRn builds on. It lists defaultValue and
            /// the range 1-16000, though this class has no setter that checks them.
            /// </summary>
            public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
            
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Listed as ReadOnly, in line with MonPolDn having only a getter.
            /// </summary>
            public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// OutputOnly class meta. The string list names the classes this object may hold as
            /// children, followed by the same privileges as AccessPrivilege and the property metas
            /// in the order listed.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("InfraNodeCfg", "infraNodeCfg", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst", "InfraFexCfg", "InfraHostCfg", "InfraRsFexp", "InfraRsInterfacePolProfile", "InfraRsModulePolProfile", "InfraRsNodePolGroup", "InfraRsProtGroup", "InfraRsVpcBndlGrp"}, new string []{ "access-connectivity-l1", "admin" }, new AciPropertyMeta[]{DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
    }
}
