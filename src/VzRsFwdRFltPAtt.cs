/*
 * Models one node of an XML object tree that is only ever read back from XML. Static
 * AciPropertyMeta tables and an AciMoMeta describe its twelve properties, LoadFromXml fills the
 * private fields from an element's attributes and builds child objects through ClassFactory, and
 * WriteXml emits those fields and the children again as one element. Every property in this class
 * is get-only, so field values come only from LoadFromXml. Attributes the switch does not know are
 * kept in the inherited xtraProperty collection, and an empty rn can be rebuilt from dn by a
 * bracket-aware pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class VzRsFwdRFltPAtt : ManagedObject
    {
        /// <summary>
        /// Leaves every field null; in the code shown only LoadFromXml fills them.
        /// </summary>
        public VzRsFwdRFltPAtt() { }

        /// <summary>
        /// Sets the parent reference before handing the object to pMo.AddManagedObject, so the
        /// parent receives an object already linked back to it; a null pMo causes an exception no
        /// later than the AddManagedObject call.
        /// </summary>
        public VzRsFwdRFltPAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[] { 
                                        "admin"
                                        , "tenant-security"
                                        };

        /// <summary>
        /// Each table pairs a property name with its XML attribute name, .NET type and access kind,
        /// plus an optional pattern and list of allowed values; TDn is ReadWrite here but the class
        /// gives it only a getter, so its value still comes from LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional dot with exactly three digits and an optional
        /// plus sign with two-digit hours and minutes; the allowed-values list adds the word never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "local", "mo", "service" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// Up to two comma-terminated words from created, modified and deleted, then at most one
        /// more: "created,modified" matches as one comma group plus the final word, "deleted" as
        /// the final word alone, and the empty string fits because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "actrlFlt", "defaultValue", "unspecified", "vzAFilterableUnit", "vzERFltP", "vzFilter", "vzRFltP" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "all", "defaultValue", "mo", "name" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// Ties the class name, the element name vzRsFwdRFltPAtt that WriteXml uses by default, the
        /// rsFwdRFltPAtt name, the two privileges and all twelve property tables into one
        /// description with OutputOnly access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsFwdRFltPAtt", "vzRsFwdRFltPAtt", "rsFwdRFltPAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  },
                        new string[] { 
                                "admin"
                                , "tenant-security"
                                },
                        new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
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
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TType { get { return tType; } }

        /// <summary>
        /// Four low bits, 0x1 to 0x8, which MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Assigns rather than ORs, so any higher bit already in dirtyMask0 is cleared; WriteXml in
        /// this class tests no bit of the mask itself and, in Dirty mode, only asks IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills from child
        /// elements; mo is cast to AciBase first.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRsFwdRFltPAtt", option);
        }

        /// <summary>
        /// With Dirty, returns at once unless IsDirty reports a change; otherwise every attribute
        /// below is guarded by option == All, so Dirty or any other option writes only the start
        /// tag, whatever childWriteXml writes, and the end tag. Null fields become empty attributes
        /// instead of being left out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction != null ? childAction : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn != null ? dn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve != null ? forceResolve : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn != null ? lcOwn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs != null ? modTs : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType != null ? rType : "");
            }

            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the pattern uses balancing groups to consume from
                // the start up to the last slash that lies outside every square bracket, and
                // Replace deletes that prefix. For dn "top/b-1/x-[p/q]" the final slash sits at
                // bracket depth one, so the prefix is "top/b-1/" and rn becomes "x-[p/q]"; a dn
                // without such a slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn != null ? rn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state != null ? state : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual != null ? stateQual : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status != null ? status : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl != null ? tCl : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn != null ? tDn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType != null ? tType : "");
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element; the handle set here is also passed to every
        /// child, and unknown attribute names are stored in xtraProperty after
        /// Utils.FirstCharUpper.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while r is still on the element: after MoveToNextAttribute XmlReader
            // reports false, and a self-closing element would then send the child loop past its
            // own end into the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // If anything in the switch throws, the raw value is stored by indexer under the
                // same capitalized name, so loading goes on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                            }
                            break;

                        case "dn":
                            {
                                dn = r.Value;
                            }
                            break;

                        case "forceResolve":
                            {
                                forceResolve = r.Value;
                            }
                            break;

                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                            }
                            break;

                        case "modTs":
                            {
                                modTs = r.Value;
                            }
                            break;
	
                        case "rType":
                            {
                                rType = r.Value;
                            }
                            break;
                        case "rn":
                            {
                                // The same rule WriteXml applies, but only a dn read earlier can
                                // be used: with dn="top/x" before an empty rn, rn becomes "x";
                                // with rn first, dn on a fresh object is still null and rn stays
                                // empty.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            }
                            break;

                        case "state":
                            {
                                state = r.Value;
                            }
                            break;

                        case "stateQual":
                            {
                                stateQual = r.Value;
                            }
                            break;

                        case "status":
                            {
                                status = r.Value;
                            }
                            break;

                        case "tCl":
                            {
                                tCl = r.Value;
                            }
                            break;

                        case "tDn":
                            {
                                tDn = r.Value;
                            }
                            break;

                        case "tType":
                            {
                                tType = r.Value;
                            }
                            break;
		
                        default:
                            {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so loading ends after its
            // attributes.
            if (isEmpty) return;
            // The first EndElement reached is taken as this element's own end, which relies on
            // each child's LoadFromXml consuming its whole subtree as this method does; text,
            // whitespace and other non-element nodes are skipped.
            while (r.Read())
            {
if (r.NodeType == XmlNodeType.EndElement) { return; }
if (r.NodeType != XmlNodeType.Element) { continue; }
// ClassFactory picks the child's type from the element name, and the child is added to the list
// before its own attributes and children are loaded.
AciBase childMo = ClassFactory.CreateObject(r.Name);
child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None: the format string has no placeholders and no arguments
        /// follow.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(
                "None"
            );

        }

}
}
