/*
 * Maps one polRsFirmwareRepoP element to an object and back. LoadFromXml copies each known
 * attribute into a private field, keeps unknown or unparsable ones in xtraProperty, and builds
 * child objects through ClassFactory. WriteXml emits the fields again as attributes, followed by
 * the children. The All option writes every field; any other option writes only dn, rn, status,
 * tDn and the extras; Dirty writes those only when their bit in dirtyMask0 is set. The TDn setter
 * sets bit 16, and MarkDirty sets all five bits.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Dynamic;

namespace Calranex.Aci
{
    public class PolRsFirmwareRepoP : ManagedObject
    {

        /// <summary>
        /// Fields start null and uid starts at zero; LoadFromXml and the TDn setter are the only
        /// code here that changes them.
        /// </summary>
        public PolRsFirmwareRepoP() 
         : base()
        {
        }

        /// <summary>
        /// Links the object and its parent in both directions, setting the parent reference before
        /// the parent adds this object to its own collection; pMo is dereferenced, so it must not
        /// be null.
        /// </summary>
        public PolRsFirmwareRepoP (ManagedObject pMo) 
         : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs all five bits (1, 2, 4, 8 and 16, together 31), so a following
        /// Dirty write emits dn, rn, status, tDn and the extras no matter which change came before.
        /// </summary>
        public override void MarkDirty() 
        { 
            dirtyMask0 =  FLD_MASK0; 
        }

        /// <summary>
        /// Lists the same single privilege that Meta carries; as a public static array it is shared
        /// by every instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };



        /// <summary>
        /// childAction is filled only by LoadFromXml and written back only under the All option.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// The only property with a setter; ORing in FLD_MASK0_TDN (16) keeps bits already set, so
        /// after TDn = "x" a Dirty write includes the tDn attribute along with any fields marked
        /// earlier.
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }

        public string TType { get { return tType; } }

        /// <summary>
        /// uid comes from XmlConvert.ToUInt16 on load, so it holds 0 to 65535; text that fails to
        /// parse never reaches this field.
        /// </summary>
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Like monPolDn, rn and tDn, dn passes the numeric arguments 0 and 256 where the
        /// enumerated properties pass null, and an empty list of allowed words.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// ForceResolve is limited to the listed words; lcOwn, rType, state, stateQual, tCl and
        /// tType are described the same way with their own lists.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset; the
        /// word list also allows never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is read-write; its pattern allows up to three of created, modified and deleted
        /// joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Besides defaultValue and unspecified, tCl lists only firmwareRepoP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "firmwareRepoP", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Apart from status, this is the only ReadWrite descriptor, matching the TDn setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Typed ushort, matching the uid field and its XmlConvert.ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// Class descriptor with XML names polRsFirmwareRepoP and rsfirmwareRepoP, InputOutput
        /// access, child classes FaultCounts, FaultInst and HealthInst, the admin privilege and all
        /// fourteen property descriptors; C# runs static initializers in textual order, so those
        /// descriptors already exist here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsFirmwareRepoP", "polRsFirmwareRepoP", "rsfirmwareRepoP", _VersionMeta.Version102j,
        AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta }
        );

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name polRsFirmwareRepoP; the overload below takes any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "polRsFirmwareRepoP", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // trn is only a scratch copy of dn for the rn derivation; rns holds the rn value
            // actually written.
            string rns,trn = null;
            // A Dirty write of an unchanged object emits nothing, not even an empty element, so
            // its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 1 stands for dn; in this class only MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || ( dirtyMask0 &  1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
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
                w.WriteAttributeString("rType", rType);
            }
            // Bit 2 covers rn. When rn is empty but dn is known, the regex removes everything up
            // to the last slash outside square brackets, using the balancing group d to count
            // bracket depth; for dn "a/b[c/d]" it writes "b[c/d]". The rn field itself stays
            // unchanged.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2) != 0)
            {
                rns = rn;
                if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))
                {
                    trn = dn;
                    rns = Regex.Replace(trn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                w.WriteAttributeString("rn", rns);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Bit 4 covers status.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            // FLD_MASK0_TDN is the bit 16 set by the TDn setter.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // If the uid attribute failed to parse on load, its raw text sits in xtraProperty
            // under "Uid"; skipping the field here avoids a second uid attribute and leaves the
            // extras loop to write the original text.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 covers the extras; each key passes through Utils.FirstCharLower, the
            // counterpart of the FirstCharUpper used on load.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 &  8 ) != 0)
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children go inside this element, before it is closed, written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, in document order, then child elements up to this element's end
        /// tag, passing Acihandle to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool empty_element=r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (r.Value);
                            break;

                        case "dn":
                            dn = (r.Value);
                            break;

                        case "forceResolve":
                            forceResolve = (r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = (r.Value);
                            break;

                        case "modTs":
                            modTs = (r.Value);
                            break;

                        case "monPolDn":
                            monPolDn = (r.Value);
                            break;

                        case "rType":
                            rType = (r.Value);
                            break;

                        case "rn":
                            // An empty rn is derived from dn only if dn came earlier in the
                            // attribute order; otherwise rn keeps the empty value.
                            if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))
                            {
                                rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            }
                            else
                            {
                                rn = r.Value;
                            }
                            
                            break;

                        case "state":
                            state = (r.Value);
                            break;

                        case "stateQual":
                            stateQual = (r.Value);
                            break;

                        case "status":
                            status = (r.Value);
                            break;

                        case "tCl":
                            tCl = (r.Value);
                            break;

                        case "tDn":
                            tDn = (r.Value);
                            break;

                        case "tType":
                            tType = (r.Value);
                            break;

                        case "uid":
                            // Text that is not a number or lies outside 0 to 65535 throws here and
                            // is handled by the catch below.
                            uid = XmlConvert.ToUInt16( r.Value);
                            break;

                        default:
                            // Unknown attributes are kept so they go out again on a full write.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, such as a failed uid parse or a rejected Add,
                    // ends here, and the raw value is stored by indexer under the capitalised
                    // name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no content, and calling Read here would move past it
            // into the parent's following nodes.
            if (empty_element)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // closes this element; text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (( r.NodeType == XmlNodeType.EndElement ))
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class; the child joins the list before loading, so
                // it stays there even if its load throws partway.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "relnholder" whatever the object's state; the format string has
        /// no placeholders, so string.Format returns it as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("relnholder");
        }

        /// <summary>
        /// Each backing field stays null until its attribute is read, and WriteXml passes it on as
        /// it is.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;

        /// <summary>
        /// Bit 16 marks tDn; WriteXml tests the other bits as the literals 1, 2, 4 and 8 for dn,
        /// rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1 << 4;
/// <summary>
/// The union of all five bits, 31, which MarkDirty assigns.
/// </summary>
private const uint FLD_MASK0 = 1 << 0x0 |  1 << 0x1 |  1 << 0x2 |  1 << 0x3 | FLD_MASK0_TDN;


    }
}
