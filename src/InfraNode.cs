/*
 * Holds one node entry as a managed object. Its node id, name and description can be set, with
 * validation and change tracking, and it converts to and from an XML element named infraNode. Each
 * setter checks the value against the property's pattern, then sets one bit in dirtyMask0.
 * WriteXml reads those bits when asked for dirty attributes only. LoadFromXml fills the fields
 * straight from attributes and sets no bits. The relative name is built from the id as node-{id`},
 * and the static metas at the end describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraNode : ManagedObject
    {
        
        

            /// <summary>
            /// Filled only by LoadFromXml and written only in a full write. It has no setter and no
            /// dirty bit.
            /// </summary>
            private string childAction;
            
            /// <summary>
            /// Information about this managed object
            /// </summary>
            private string descr;
            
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
            /// Name of the node.
            /// </summary>
            private string name;
            
            /// <summary>
            /// A unique identifier for this object.
            /// </summary>
            private ushort uid;
            
            /// <summary>
            /// WriteXml tests bits 0 to 3 of dirtyMask0 for dn, rn, status and the extra
            /// properties, so this class's settable fields start at bit 4: descr is 4, id is 5 and
            /// name is 6.
            /// </summary>
            private const uint FLD_MASK0_DESCR = (uint)1U << (int)4;
            
            private const uint FLD_MASK0_ID = (uint)1U << (int)5;
            
            private const uint FLD_MASK0_NAME = (uint)1U << (int)6;
                
            /// <summary>
            /// Union of bits 0 through 6, which is every bit WriteXml tests in Dirty mode.
            /// MarkDirty copies it, so a dirty write then emits every writable attribute. Read-only
            /// fields such as lcOwn and modTs have no bit.
            /// </summary>
            private const uint FLD_MASK0 = (uint)FLD_MASK0_DESCR | (uint)1 << 0 | (uint)FLD_MASK0_ID | (uint)FLD_MASK0_NAME | (uint)1U << (int)1 | (uint)1U << (int)2 | (uint)1U << (int)3;

            private static Dictionary<string, int> _PropInfo;

            /// <summary>
            /// Repeats the privilege list given to Meta at the end of the class.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
            public InfraNode() { }
            /// <summary>
            /// Sets the parent link on this object first, then asks the parent to add it.
            /// </summary>
            public InfraNode(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

            public override void MarkDirty()
            {
                    // Assigns the mask rather than ORing into it. No bits are lost, because
                    // FLD_MASK0 already holds every bit this class tracks.
                    this.dirtyMask0 = FLD_MASK0;
            }

            protected internal string ChildAction {
                get {
                        return this.childAction;
                    }
            }

            [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
            public string Descr {
                get {
                        return this.descr;
                    }
                    set
                    {
                    // ValidateProperty checks the RegularExpression attribute on Descr and throws
                    // ValidationException on a mismatch. It runs before the dirty bit or the field
                    // changes, so a rejected value leaves the object as it was. The pattern allows
                    // up to 128 characters from letters, digits, space and a fixed set of
                    // punctuation.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                        this.dirtyMask0 |= FLD_MASK0_DESCR;
                        this.descr = value;
                    }
            }


            /// <summary>
            /// The value must be a number from 1 to 16000 or the meta's named value. A value like
            /// "16001" or "abc" throws.
            /// </summary>
            [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
            public string Id {
                get {
                        return this.id;
                    }
                    set
                    {
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Id"});
                        // Sets bit 5 without comparing with the old value, so assigning the same
                        // id again still makes it appear in a Dirty write.
                        this.dirtyMask0 |= FLD_MASK0_ID;
                        this.id = value;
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
            /// Up to 64 letters, digits, hyphens, dots, colons or underscores. A value containing a
            /// space or a slash throws in the setter.
            /// </summary>
            [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
            public string Name {
                get {
                        return this.name;
                    }
                    set
                    {
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                        this.dirtyMask0 |= FLD_MASK0_NAME;
                        this.name = value;
                    }
            }


            //  Represents UID in identity
            public ushort Uid {
                // Set only from the uid attribute in LoadFromXml; there is no setter and no dirty
                // bit.
                get {
                        return this.uid;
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
                // Uses this class's own element name; the overload below lets a caller pick
                // another one.
                WriteXml(w, "infraNode", option);
            }


            override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // In Dirty mode, an object whose IsDirty check fails writes nothing at all, not
                // even an empty element, and its children are skipped with it.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                // Attributes gated on All alone (childAction, lcOwn, modTs and uid) have no dirty
                // bit, so they appear only in a full write. The rest are written in every other
                // mode, and in Dirty mode each needs its bit. A null field is written as an empty
                // attribute.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) { w.WriteAttributeString("descr", this.descr); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)0) != 0)) { w.WriteAttributeString("dn", this.dn); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_ID) != 0)) { w.WriteAttributeString("id", this.id); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", this.name); }
                // When rn is empty but dn is set, rn is derived from dn. The greedy regex removes
                // everything up to the last slash outside square brackets. For example,
                // uni/infra/node-101 gives node-101, and topology/pod-1/node-[a/b] keeps the
                // bracketed slash and gives node-[a/b].
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)1) != 0)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)2) != 0)) { w.WriteAttributeString("status", this.status); }
                // Skipped when LoadFromXml could not parse a uid attribute and kept it under the
                // Uid extra key. That raw text then goes out through the extra-property loop below
                // instead of as a second uid attribute.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid)); }
                // Extra properties are the attributes LoadFromXml did not recognise or could not
                // parse. Each key goes through Utils.FirstCharLower to form the attribute name.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)3) != 0))
                { foreach (string xtraPropKey in this.xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]); } }
                // Children are written inside this element, with the same option, before it is
                // closed.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                bool isEmpty;

                // Read before MoveToNextAttribute, because once the reader sits on an attribute,
                // IsEmptyElement no longer describes the element.
                isEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // Fields are assigned directly rather than through the setters, so loaded values
                // skip validation and set no dirty bits.
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                    switch (r.Name) {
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
                                this.id = r.Value;
                                break;
                        case "lcOwn":
                                this.lcOwn = r.Value;
                                break;
                        case "modTs":
                                this.modTs = r.Value;
                                break;
                        case "name":
                                this.name = r.Value;
                                break;
                        case "rn":
                                // An empty rn is derived from dn as in WriteXml, but only if dn
                                // came earlier in the attribute order. Otherwise the empty value
                                // is kept.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                                this.status = r.Value;
                                break;
                        case "uid":
                                // ToUInt16 throws on text that is not a whole number from 0 to
                                // 65535, such as 70000 or abc. The catch below then keeps the raw
                                // text as the Uid extra property.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                        default:
                                    // Unknown attributes go into xtraProperty under a key passed
                                    // through Utils.FirstCharUpper. If Add throws, for example on
                                    // a repeated key, the catch stores the value with the indexer
                                    // instead.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                    }
                    catch {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no children and no end tag, so reading further would take
                // nodes that belong to the parent.
                if (isEmpty) 
                {
                    return; 
                }
                // Read moves past the attributes. Each child element is built by ClassFactory from
                // its name and loads itself up to its own end tag, so the first EndElement seen
                // here closes this element. Text, whitespace and other non-element nodes are
                // skipped.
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
                // node-{id`} template in Meta. A null id gives just node-.
                return string.Format("node-{0}", this.id);
            }
            
            public string MakePDn() {
                // Returns the fixed text None; string.Format with no placeholders returns its
                // format string unchanged.
                return string.Format("None");
            }
            
            public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Id has the Naming access type, matching its use in MakeRn. It allows the named value
            /// defaultValue or the range 1-16000, the same set the Id setter's pattern accepts.
            /// </summary>
            public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
            
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Typed ushort, in line with the uid field and the XmlConvert.ToUInt16 call in
            /// LoadFromXml.
            /// </summary>
            public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Class-level meta: the XML name, the rn template, the same privileges as
            /// AccessPrivilege and the property metas in the order listed.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("InfraNode", "infraNode", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string []{ "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[]{DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
