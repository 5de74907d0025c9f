/*
 * Models one node of a management-rule object as a set of string and numeric attributes, and moves
 * it to and from XML. LoadFromXml fills the private fields from an element's attributes, then
 * builds child objects through ClassFactory and loads each one recursively. WriteXml emits the
 * same attributes in a fixed order and then hands the children to childWriteXml, so reading and
 * writing form a round trip over the same attribute names. The static metadata objects describe
 * each attribute and the class as a whole: allowed patterns, named values, access kind and the
 * relative-name template that MakeRn follows. Instances join a parent through the parameterized
 * constructor or collect children through AddChild.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// One node in a parent/child object tree; its state comes from XML and it has no public way to
    /// change attribute values, so all the getters below expose what LoadFromXml last read.
    /// </summary>
    public class ActrlMgmtRule : ManagedObject
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public ActrlMgmtRule()
        {
        }

        /// <summary>
        /// Param constructor
        /// </summary>
        public ActrlMgmtRule(ManagedObject pMo)
        {
            // The parent link is set on this object first, and only then does the parent register
            // it, so both directions of the link exist once the constructor returns.
            SetParentManagedObject(pMo);
            // Registering with the parent puts this object into the parent's own collection; the
            // parameterless constructor skips both steps and leaves the object detached.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Set Dirty Mask
        /// </summary>
        public override void MarkDirty()
        {
            // This is a plain assignment, not a bitwise OR, so any bits already in dirtyMask0 are
            // replaced by the class constant rather than merged with it.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Action class Property
        /// </summary>
        private string action;

        /// <summary>
        /// ActrlCfgFailedBmp class Property
        /// </summary>
        private string actrlCfgFailedBmp;

        /// <summary>
        /// ActrlCfgFailedTs class Property
        /// </summary>
        private string actrlCfgFailedTs;

        /// <summary>
        /// ActrlCfgState class Property
        /// </summary>
        private byte actrlCfgState;

        /// <summary>
        /// ChildAction class Property
        /// </summary>
        private string childAction;

        /// <summary>
        /// DPcTag class Property
        /// </summary>
        private string dPcTag;

        /// <summary>
        /// Descr class Property
        /// </summary>
        private string descr;

        /// <summary>
        /// Direction class Property
        /// </summary>
        private string direction;

        /// <summary>
        /// FltId class Property
        /// </summary>
        private string fltId;

        /// <summary>
        /// Id class Property
        /// </summary>
        private uint id;

        /// <summary>
        /// LcOwn class Property
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// MarkDscp class Property
        /// </summary>
        private string markDscp;

        /// <summary>
        /// ModTs class Property
        /// </summary>
        private string modTs;

        /// <summary>
        /// MonPolDn class Property
        /// </summary>
        private string monPolDn;

        /// <summary>
        /// Name class Property
        /// </summary>
        private string name;

        /// <summary>
        /// OperSt class Property
        /// </summary>
        private string operSt;

        /// <summary>
        /// OperStQual class Property
        /// </summary>
        private string operStQual;

        /// <summary>
        /// Prio class Property
        /// </summary>
        private string prio;

        /// <summary>
        /// QosGrp class Property
        /// </summary>
        private string qosGrp;

        /// <summary>
        /// SPcTag class Property
        /// </summary>
        private string sPcTag;

        /// <summary>
        /// ScopeId class Property
        /// </summary>
        private string scopeId;

        /// <summary>
        /// Type class Property
        /// </summary>
        private string type;

        /// <summary>
        /// Mark Mask for features being dirty in this class
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// dict for Enums
        /// </summary>
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string Action
        {
            // Within this class the action field is assigned only by LoadFromXml; ActionMeta
            // describes its text as a comma-separated list of the listed keywords.
            get { return action; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string ActrlCfgFailedBmp
        {
            // Kept as raw text from the actrlCfgFailedBmp attribute; no conversion is applied on
            // load or write.
            get { return actrlCfgFailedBmp; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string ActrlCfgFailedTs
        {
            // Raw text from the actrlCfgFailedTs attribute; ActrlCfgFailedTsMeta gives the
            // duration-like pattern it is described by.
            get { return actrlCfgFailedTs; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public byte ActrlCfgState
        {
            // Parsed with XmlConvert.ToByte on load, so it holds 0 to 255; if the attribute fails
            // to parse, this keeps its earlier value (0 on a new object) and the text goes to
            // xtraProperty instead.
            get { return actrlCfgState; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        protected internal string ChildAction
        {
            // Visible only to this assembly and to derived types, unlike the other getters; the
            // value is still written as the childAction attribute by WriteXml.
            get { return childAction; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string DPcTag
        {
            // One of the four values that form the relative name in MakeRn, in the third slot
            // after the d- marker.
            get { return dPcTag; }
        }

        /// <summary>
        /// Read Write Property
        /// </summary>
        public string Descr
        {
            // Only a getter exists, and within this class descr is set solely by LoadFromXml, so
            // changing it through this type is not possible.
            get { return descr; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string Direction
        {
            get { return direction; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string FltId
        {
            get { return fltId; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public uint Id
        {
            // Parsed with XmlConvert.ToUInt32, so negative text or a value above the unsigned
            // 32-bit range throws during load and leaves this field unchanged.
            get { return id; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// Read Write Property
        /// </summary>
        public string MarkDscp
        {
            // Like Descr, only a getter; MarkDscpMeta lists the accepted value names.
            get { return markDscp; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string MonPolDn
        {
            get { return monPolDn; }
        }

        /// <summary>
        /// Read Write Property
        /// </summary>
        public string Name
        {
            // Getter only; NameMeta is built with the bounds 0 and 64.
            get { return name; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string OperSt
        {
            get { return operSt; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string OperStQual
        {
            get { return operStQual; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string Prio
        {
            get { return prio; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string QosGrp
        {
            get { return qosGrp; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string SPcTag
        {
            // Second of the four relative-name values, placed after the s- marker in MakeRn.
            get { return sPcTag; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string ScopeId
        {
            // First of the four relative-name values, placed right after the mr- prefix in MakeRn.
            get { return scopeId; }
        }

        /// <summary>
        /// Read Only Property
        /// </summary>
        public string Type
        {
            get { return type; }
        }

        /// <summary>
        /// Method to add a generic ManagedObject to the child list
        /// mo : ManagedObject whose XML representation needs to be added to the code
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to AciBase, so passing a ManagedObject that is not an AciBase
            // throws InvalidCastException; unlike the parameterized constructor, this does not set
            // any parent link on the child.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes Xml
        /// w : XmlWriter object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses actrlMgmtRule as the element name, the same name given to Meta, so the output
            // can be read back by LoadFromXml under that name.
            WriteXml(w, "actrlMgmtRule", option);
        }

        /// <summary>
        /// Writes Xml with Local Name
        /// w : XmlWriter object
        /// localName : local Xml name
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all: no element, no
            // attributes and no children, even if some children are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // From here on the element is always opened and later closed, whatever the option, so
            // a dirty object written with the Dirty option produces an element that has no
            // attributes but still has its children.
            w.WriteStartElement(localName);
            {
                // Every attribute below is gated on the All option, so only a full write carries
                // attribute values; the order of these blocks is the order of attributes in the
                // output.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("action", action);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("actrlCfgFailedBmp", actrlCfgFailedBmp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("actrlCfgFailedTs", actrlCfgFailedTs);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString writes the byte as culture-independent decimal text,
                    // which LoadFromXml reads back with XmlConvert.ToByte.
                    w.WriteAttributeString("actrlCfgState", XmlConvert.ToString(actrlCfgState));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dPcTag", dPcTag);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", descr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("direction", direction);
                }
                if (option == WriteXmlOption.All)
                {
                    // dn, rn and status are not declared in this class; they belong to the base
                    // type and are written alongside this class's own fields.
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("fltId", fltId);
                }
                if (option == WriteXmlOption.All)
                {
                    // The unsigned id is written in culture-independent decimal form, matching the
                    // ToUInt32 parse on load.
                    w.WriteAttributeString("id", XmlConvert.ToString(id));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("markDscp", markDscp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("monPolDn", monPolDn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operSt", operSt);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operStQual", operStQual);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("prio", prio);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("qosGrp", qosGrp);
                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty but dn is set, the rn written is derived from dn: the regex
                    // removes everything up to the last slash that lies outside square brackets,
                    // so a dn of uni/tn-a/mr-[x/y] gives mr-[x/y]. A dn with no such slash is
                    // written unchanged, and the stored rn field itself is not updated here.
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sPcTag", sPcTag);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("scopeId", scopeId);
                }
                if (option == WriteXmlOption.All)
                {
                    // status is written like any other attribute on a full write; StatusMeta
                    // describes it as a comma list of created, modified and deleted.
                    w.WriteAttributeString("status", status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", type);
                }
                // Children receive the same option, so with the Dirty option each child decides
                // for itself, by its own dirty state, whether to appear.
                childWriteXml(w, option);
            }
            // Closes the element opened above; the early return for a clean object happens before
            // the element is opened, so the start and end tags are always balanced.
            w.WriteEndElement();
        }

        /// <summary>
        /// Interprets and Assigns Values from Xml
        /// r : XmlReader object
        /// Acihandle : AciHandle Object
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmptyEle = r.IsEmptyElement;
            // The handle is stored here and the same handle is passed to every child loaded below,
            // so the whole subtree shares it.
            SetHandle(Acihandle);
            // Each attribute is handled on its own inside try/catch, so one bad value does not
            // stop the rest of the attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively; any attribute not listed
                    // falls to the default branch.
                    switch (r.Name)
                    {
                        case "action":
                            {
                                action = r.Value;
                                break;
                            }
                        case "actrlCfgFailedBmp":
                            {
                                actrlCfgFailedBmp = r.Value;
                                break;
                            }
                        case "actrlCfgFailedTs":
                            {
                                actrlCfgFailedTs = r.Value;
                                break;
                            }
                        case "actrlCfgState":
                            {
                                // A value outside 0 to 255 raises OverflowException and
                                // non-numeric text raises FormatException; both are caught below,
                                // for example an actrlCfgState of 300 ends up in xtraProperty and
                                // the field keeps its previous value.
                                actrlCfgState = XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dPcTag":
                            {
                                dPcTag = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                descr = r.Value;
                                break;
                            }
                        case "direction":
                            {
                                direction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                // dn must be read before rn for the rn derivation below to see it;
                                // attributes are processed in the order they appear in the
                                // element.
                                dn = r.Value;
                                break;
                            }
                        case "fltId":
                            {
                                fltId = r.Value;
                                break;
                            }
                        case "id":
                            {
                                // Same failure path as actrlCfgState: text outside the unsigned
                                // 32-bit range or non-numeric text goes to xtraProperty through
                                // the catch.
                                id = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "markDscp":
                            {
                                markDscp = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                                break;
                            }
                        case "name":
                            {
                                name = r.Value;
                                break;
                            }
                        case "operSt":
                            {
                                operSt = r.Value;
                                break;
                            }
                        case "operStQual":
                            {
                                operStQual = r.Value;
                                break;
                            }
                        case "prio":
                            {
                                prio = r.Value;
                                break;
                            }
                        case "qosGrp":
                            {
                                qosGrp = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // An empty rn attribute is replaced by the part of dn after its
                                // last slash outside brackets, but only if dn came earlier in the
                                // element; if rn comes first, dn is still null or left over and rn
                                // stays empty.
                                rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "sPcTag":
                            {
                                sPcTag = r.Value;
                                break;
                            }
                        case "scopeId":
                            {
                                scopeId = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "type":
                            {
                                type = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are kept rather than dropped, keyed by the
                                // name that Utils.FirstCharUpper returns for the attribute name;
                                // WriteXml does not emit them.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Reached when a conversion above throws or when the Add in the default branch
                    // throws; the raw text is then stored through the indexer under the same key
                    // that the default branch uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further here would
            // consume nodes that belong to the parent.
            if (isEmptyEle)
            {
                return;
            }
            // Read moves the reader off the last attribute and into the element's content, one
            // node at a time.
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes its content up to its own end tag, so the
                // first EndElement seen at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes are skipped; only
                // elements become child objects.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                {
                    // The element name picks the concrete type, so any child name that
                    // ClassFactory recognizes is accepted here, not only the ones listed in Meta.
                    AciBase ac = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if loading
                    // it throws partway.
                    child.Add(ac);
                    // Recursive load with the reader positioned on the child's start tag; on
                    // return the reader is at that child's end, ready for the next sibling.
                    ac.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Access Privileges
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-security" };

        /// <summary>
        /// The pattern describes zero to five keyword-plus-comma groups followed by at most one
        /// more keyword, so up to six keywords, and the empty string also fits it.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta ActrlCfgFailedBmpMeta = new AciPropertyMeta("ActrlCfgFailedBmp", "actrlCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// The pattern describes a run of digits, a colon, hours 00 to 23, minutes and seconds,
        /// then a dot optionally followed by three digits.
        /// </summary>
        public static readonly AciPropertyMeta ActrlCfgFailedTsMeta = new AciPropertyMeta("ActrlCfgFailedTs", "actrlCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta ActrlCfgStateMeta = new AciPropertyMeta("ActrlCfgState", "actrlCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// Marked Naming, like FltIdMeta, SPcTagMeta and ScopeIdMeta; these four are exactly the
        /// fields placed into the Meta rn template and into MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta DPcTagMeta = new AciPropertyMeta("DPcTag", "dPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
			"any"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"bi-dir",
			"defaultValue",
			"uni-dir"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta FltIdMeta = new AciPropertyMeta("FltId", "fltId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
			"default",
			"implicit"
		}, new string[]
		{
			"1-4294967295"
		}
		);

        /// <summary>
        /// The only property here marked CreateOnly; on this class it is still read from and
        /// written to XML like the others.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"1-4294967295"
		}
		);

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// The named values are the standard DSCP class names (AF, CS, EF, VA) plus defaultValue
        /// and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta MarkDscpMeta = new AciPropertyMeta("MarkDscp", "markDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
		{
			"AF11",
			"AF12",
			"AF13",
			"AF21",
			"AF22",
			"AF23",
			"AF31",
			"AF32",
			"AF33",
			"AF41",
			"AF42",
			"AF43",
			"CS0",
			"CS1",
			"CS2",
			"CS3",
			"CS4",
			"CS5",
			"CS6",
			"CS7",
			"EF",
			"VA",
			"defaultValue",
			"unspecified"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// The pattern describes an ISO-style date and time with optional three-digit milliseconds
        /// and an optional plus-sign offset; defaultValue and never are also listed as named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"disabled",
			"enabled"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// Same shape as ActionMeta's pattern: up to two comma-terminated failure keywords followed
        /// by at most one more.
        /// </summary>
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((hwprog-fail|swprog-fail|hwprog-fail-tcam-full),){0,2}(hwprog-fail|swprog-fail|hwprog-fail-tcam-full){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"any_any_any",
			"any_any_filter",
			"any_dest_any",
			"any_dest_filter",
			"black_list",
			"default_action",
			"fabric_infra",
			"fully_qual",
			"src_any_any",
			"src_any_filter",
			"src_dst_any",
			"system_incomplete"
		}, new string[]
		{
			"1-11"
		}
		);

        public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"control-plane",
			"defaultValue",
			"level1",
			"level2",
			"level3",
			"policy-plane",
			"span",
			"unspecified"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta SPcTagMeta = new AciPropertyMeta("SPcTag", "sPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
			"any"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
			"defaultValue"
		}, new string[]
		{
			"1-16777215"
		}
		);

        /// <summary>
        /// Up to three of created, modified and deleted, joined by commas; this is the only
        /// ReadWrite meta whose field is not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		}
		);

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"bd_flood",
			"defaultValue",
			"infra",
			"mgmt",
			"snmp",
			"tenant",
			"vrf_default"
		}, new string[]
		{
			"0-4294967295"
		}
		);

        /// <summary>
        /// Ties the class name to its XML element name and rn template, lists the child class names
        /// and the same two privileges as AccessPrivilege, and gathers all per-property metas,
        /// including Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlMgmtRule", "actrlMgmtRule", "mr-{scopeId}-s-{sPcTag}-d-{dPcTag}-f-{fltId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
		{
			"ActrlRsAuxRule",
			"ActrlRsToEpgConn",
			"ActrlRsToEpgProt",
			"ActrlRsToStsVNode",
			"FaultCounts",
			"FaultInst",
			"HealthInst"
		}, new string[]
		{
			"admin",
			"tenant-security"
		}, new AciPropertyMeta[]
		{
			ActionMeta,
			ActrlCfgFailedBmpMeta,
			ActrlCfgFailedTsMeta,
			ActrlCfgStateMeta,
			DPcTagMeta,
			DescrMeta,
			DirectionMeta,
			DnMeta,
			FltIdMeta,
			IdMeta,
			LcOwnMeta,
			MarkDscpMeta,
			ModTsMeta,
			MonPolDnMeta,
			NameMeta,
			OperStMeta,
			OperStQualMeta,
			PrioMeta,
			QosGrpMeta,
			RnMeta,
			SPcTagMeta,
			ScopeIdMeta,
			StatusMeta,
			TypeMeta
		}
		);

        /// <summary>
        /// Make Rn
        /// </summary>
        public override string MakeRn()
        {
            // Fills the Meta template in the same field order; for example scopeId 2555904, sPcTag
            // any, dPcTag 16386 and fltId default give mr-2555904-s-any-d-16386-f-default, and
            // null fields format as empty text, giving mr--s--d--f- on a fresh object.
            return string.Format("mr-{0}-s-{1}-d-{2}-f-{3}", scopeId, sPcTag, dPcTag, fltId);
        }

        /// <summary>
        /// Make Dn
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
