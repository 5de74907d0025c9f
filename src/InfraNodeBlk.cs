/*
 * Holds one named node block as a managed object. It has two bounds, from_ and to_, each a node id
 * from 1 to 16000 or defaultValue, and it converts to and from an infraNodeBlk XML element.
 * Setters validate the value and set a bit in dirtyMask0, which WriteXml reads in Dirty mode.
 * LoadFromXml assigns fields straight from attributes and keeps unknown or unparsable ones in
 * xtraProperty. The relative name is nodeblk-{name`}, so a block is identified by its name rather
 * than by a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class InfraNodeBlk : ManagedObject
    {
        
        

            /// <summary>
            /// Filled only by LoadFromXml and written only in a full write; it has no setter and no
            /// dirty bit.
            /// </summary>
            private string childAction;
            
            /// <summary>
            /// Id of the node to be added to the fabric.
            /// </summary>
            private string from_;
            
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
            /// Id of the node to be added to the fabric.
            /// </summary>
            private string to_;
            
            /// <summary>
            /// A unique identifier for this object.
            /// </summary>
            private ushort uid;
            
            /// <summary>
            /// Bits 0 to 3 of dirtyMask0 belong to dn, rn, status and the extra properties, so this
            /// class's settable fields use bits 4 to 6: from_ is 4, name is 5 and to_ is 6.
            /// </summary>
            private const uint FLD_MASK0_FROM_ = (uint)1U << (int)4;
            
            private const uint FLD_MASK0_NAME = (uint)1U << (int)5;
            
            private const uint FLD_MASK0_TO_ = (uint)1U << (int)6;
                
            /// <summary>
            /// Union of bits 0 through 6. The unshifted 1U is bit 0, for dn. MarkDirty copies this
            /// union so a Dirty write then emits every writable attribute, while lcOwn and modTs
            /// have no bit.
            /// </summary>
            private const uint FLD_MASK0 = (uint)FLD_MASK0_FROM_ | (uint)1U | FLD_MASK0_NAME | (uint)1U << (int)1 | (uint)1U << (int)2 | FLD_MASK0_TO_ | (uint)1U << (int)3;

            private static Dictionary<string, int> _PropInfo;

            /// <summary>
            /// Repeats the privilege list passed to Meta at the end of the class.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { "access-equipment", "admin" };
            public InfraNodeBlk() { }
            /// <summary>
            /// Sets the parent link on this object first, then asks the parent to add it.
            /// </summary>
            public InfraNodeBlk(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

            public override void MarkDirty()
            {
                    // Assigns rather than ORs, which drops no bit, because FLD_MASK0 already holds
                    // every bit this class tracks.
                    this.dirtyMask0 = FLD_MASK0;
            }

            protected internal string ChildAction {
                get {
                        return this.childAction;
                    }
            }

            /// <summary>
            /// The pattern is checked on each bound alone; nothing here requires From_ to be at most To_.
            /// </summary>
            [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
            public string From_ {
                get {
                        return this.from_;
                    }
                    set
                    {
                    // Validation throws ValidationException for anything other than 1-16000 or
                    // defaultValue, e.g. 0, 016 or 16001. It throws before the bit or the field
                    // changes, so a rejected value leaves the object untouched.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "From_"});
                        this.dirtyMask0 |= FLD_MASK0_FROM_;
                        this.from_ = value;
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
            /// Compared with InfraNode's Name, this pattern asks for at least one character. It
            /// still allows only letters, digits, hyphens, dots, colons and underscores, up to 64.
            /// </summary>
            [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
            public string Name {
                get {
                        return this.name;
                    }
                    set
                    {
                    // A value that fails the pattern throws here, leaving name, its dirty bit and
                    // therefore the rn from MakeRn as they were.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                        this.dirtyMask0 |= FLD_MASK0_NAME;
                        this.name = value;
                    }
            }


            /// <summary>
            /// Same accepted set as From_; each bound is checked on its own.
            /// </summary>
            [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
            public string To_ {
                get {
                        return this.to_;
                    }
                    set
                    {
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "To_"});
                        this.dirtyMask0 |= FLD_MASK0_TO_;
                        // Sets bit 6 only, so a Dirty write can send to_ without from_ if only
                        // this bound changed.
                        this.to_ = value;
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
                // Uses this class's own element name; the overload below takes any name.
                WriteXml(w, "infraNodeBlk", option);
            }


            override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // In Dirty mode, an object whose IsDirty check fails writes nothing, and its
                // children are skipped with it.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                // childAction, lcOwn, modTs and uid appear only in a full write. The other
                // attributes appear in every mode except Dirty, where each needs its bit in
                // dirtyMask0. A null field comes out as an empty attribute.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)0) != 0)) { w.WriteAttributeString("dn", this.dn); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_FROM_) != 0)) { w.WriteAttributeString("from_", this.from_); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", this.name); }
                // An empty rn with a set dn is derived by removing everything up to the last slash
                // outside square brackets. For example, uni/infra/nodeblk-blk1 gives nodeblk-blk1,
                // while a slash inside brackets is kept.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)1) != 0)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)2) != 0)) { w.WriteAttributeString("status", this.status); }
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TO_) != 0)) { w.WriteAttributeString("to_", this.to_); }
                // Skipped when LoadFromXml kept an unparsable uid under the Uid extra key, so that
                // text is written once, by the loop below, instead of twice.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid)); }
                // In Dirty mode the extra properties are written only when bit 3 is set, which in
                // this class only MarkDirty does.
                if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (uint)1U << (int)3) != 0))
                { foreach (string xtraPropKey in this.xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]); } }
                // Children are written inside this element with the same option, before the end
                // tag.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                bool isEmpty;

                // Captured before moving to the attributes, since IsEmptyElement does not describe
                // the element once the reader is on an attribute.
                isEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // Values go straight into the fields, bypassing the setters, so loaded from_, to_
                // and name are not validated and set no dirty bits.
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
                        case "from_":
                                this.from_ = r.Value;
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
                                // An empty rn is derived from dn only when dn was already read
                                // earlier in the attribute order. Otherwise the empty value stays.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                                this.status = r.Value;
                                break;
                        case "to_":
                                this.to_ = r.Value;
                                break;
                        case "uid":
                                // Text that is not a whole number from 0 to 65535 throws here. The
                                // catch then stores it under the Uid extra key, which WriteXml
                                // checks.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                        default:
                                    // If Add throws, for example on a repeated key, the catch
                                    // stores the value through the indexer, so the later attribute
                                    // wins.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                    }
                    catch {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no end tag to read up to, so returning here keeps the
                // reader from taking the parent's nodes.
                if (isEmpty) 
                {
                    return; 
                }
                // Each child element is created by ClassFactory from its name and reads up to its
                // own end tag. The first EndElement this loop meets therefore closes this element,
                // and non-element nodes are skipped.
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
                // The rn is nodeblk- followed by the name, so name blk1 gives nodeblk-blk1,
                // matching the nodeblk-{name`} template in Meta. A null name gives just nodeblk-.
                return string.Format("nodeblk-{0}", this.name);
            }
            
            public string MakePDn() {
                // Returns the fixed text None; with no placeholders, string.Format returns its
                // format string as is.
                return string.Format("None");
            }
            
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Listed as ReadWrite with the named value defaultValue and the range 1-16000, the set
            /// the From_ setter's pattern accepts.
            /// </summary>
            public static readonly AciPropertyMeta From_Meta = new AciPropertyMeta("From_","from_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
            
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Name has the Naming access type here, which is why MakeRn uses it. Its pattern is
            /// the setter's pattern without anchors.
            /// </summary>
            public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            
            /// <summary>
            /// Same meta shape as From_Meta; no meta here relates the two bounds.
            /// </summary>
            public static readonly AciPropertyMeta To_Meta = new AciPropertyMeta("To_","to_", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
            
            public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Class-level meta: the XML name, the nodeblk-{name`} template, the same privileges as
            /// AccessPrivilege and the property metas in the order listed.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("InfraNodeBlk", "infraNodeBlk", "nodeblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string []{ "access-equipment", "admin" }, new AciPropertyMeta[]{DnMeta, From_Meta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, To_Meta, UidMeta});
    }
}
