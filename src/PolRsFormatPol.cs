/*
 * Reads and writes a polRsFormatPol element. LoadFromXml stores each known attribute in a field,
 * keeps the rest in xtraProperty and builds child objects through ClassFactory. WriteXml writes
 * the fields back followed by the children. Every attribute, rn included, is written only under
 * the All option, so any other option yields an element without attributes, if the Dirty check
 * lets it through at all. No property has a setter, and the extras gathered on load are never
 * written back.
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
    public class PolRsFormatPol : ManagedObject
    {

        /// <summary>
        /// All fields start null; LoadFromXml is the only code in the class that fills them.
        /// </summary>
        public PolRsFormatPol() 
         : base()
        {
        }

        /// <summary>
        /// Registers with the parent in both directions, parent reference first; pMo must be
        /// non-null because AddManagedObject is called on it.
        /// </summary>
        public PolRsFormatPol (ManagedObject pMo) 
         : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns 15 (bits 1, 2, 4 and 8); WriteXml tests none of these bits itself, and its only
        /// dirty check is the IsDirty call.
        /// </summary>
        public override void MarkDirty() 
        { 
            dirtyMask0 =  FLD_MASK0; 
        }

        /// <summary>
        /// A public static array shared by every instance, listing the same privilege as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };



        /// <summary>
        /// childAction is set only by LoadFromXml and written back only under All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// Only a getter is offered, so tDn changes only through LoadFromXml.
        /// </summary>
        public string TDn { get { return tDn; }  }

        public string TType { get { return tType; } }
        /// <summary>
        /// Only the dn, rn and tDn descriptors pass the numeric arguments 0 and 256; the enumerated
        /// properties pass null there and list their allowed words.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month, day, a 24-hour time, an optional three-digit
        /// fraction and an optional +hh:mm offset; the word list adds never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status and tDn are the two ReadWrite descriptors; the status pattern allows up to three
        /// comma-joined words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Besides defaultValue and unspecified, tCl lists only datetimeFormat.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "datetimeFormat", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });


        /// <summary>
        /// Class descriptor with OutputOnly access, no child class names, the admin privilege and
        /// twelve property descriptors, without monPolDn or uid; C# runs the initializers above
        /// first because they come earlier in the text.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsFormatPol", "polRsFormatPol", "rsFormatPol", _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta }
        );

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name polRsFormatPol; the overload below accepts any name.
            WriteXml(w, "polRsFormatPol", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // rns holds the rn value to write; trn is only a scratch copy of dn.
            string rns,trn = null;
            // A clean object under Dirty produces no element and no children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute block below tests option == All, so every other option, Dirty
            // included, writes the element with no attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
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
                w.WriteAttributeString("rType", rType);
            }
            // With an empty rn and a known dn, the regex removes everything through the last slash
            // at bracket depth zero, tracked by the balancing group d: "x/y/z[p/q]" gives
            // "z[p/q]". The rn field itself keeps its value.
            if (option == WriteXmlOption.All)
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // The option is passed on to the children unchanged, after the attributes and before
            // the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read in document order, then child elements until this element's end tag,
        /// with Acihandle handed to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle =null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement is false.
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

                        case "rType":
                            rType = (r.Value);
                            break;

                        case "rn":
                            // The dn-based derivation works only when dn preceded rn in the
                            // attribute order; otherwise an empty rn stays empty.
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

                        default:
                            // Keys are capitalised with FirstCharUpper; WriteXml in this class
                            // does not emit xtraProperty entries.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws, for example because Add rejects a key, the value is
                    // stored by indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, and reading on would move past it into the parent's
            // following nodes.
            if (empty_element)
            {
                return;
            }

            // Child loads consume their own subtrees, so the first EndElement seen here belongs to
            // this element; non-element nodes are skipped.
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
                // The element name selects the class, and the child joins the list before its own
                // load runs.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns "relnholder"; with no placeholders, string.Format returns the text
            // unchanged.
            return string.Format("relnholder");
        }

        /// <summary>
        /// Backing fields stay null until the matching attribute is read.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

/// <summary>
/// Four bits, 15, with no tDn bit, since no setter here marks a field dirty.
/// </summary>
private const uint FLD_MASK0 = 1 << 0x0 |  1 << 0x1 |  1 << 0x2 |  1 << 0x3;


    }
}
