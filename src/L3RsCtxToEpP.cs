/*
 * Reads and writes one relation object, whose relative name embeds a target DN, as an XML element
 * and its nested children. LoadFromXml copies the current element's attributes into the private
 * string fields, keeps unknown attributes in xtraProperty, then builds each nested element through
 * ClassFactory and recurses into it. WriteXml emits the same attribute set back, derives rn from
 * dn when rn is empty, and hands off to childWriteXml for the nested objects. The fields have
 * getters only, so loading and the tDn constructor are the only places they get values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    public class L3RsCtxToEpP : ManagedObject
    {
        /// <summary>
        /// Each field holds the raw attribute text with no parsing or checking, and stays null
        /// until LoadFromXml meets its attribute; the metadata at the end lists the values each one
        /// is expected to carry.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private const uint FLD_MASK0 = 0xFu;

        public L3RsCtxToEpP()
        {
            }

        /// <summary>
        /// The parent link is set before the object joins the parent's list, so both directions
        /// agree once construction ends; a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public L3RsCtxToEpP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            }

        /// <summary>
        /// tDn is stored after the object is registered with its parent, so the parent holds it
        /// briefly before its naming value exists; afterwards MakeRn can build the name from it.
        /// </summary>
        public L3RsCtxToEpP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
            }

        /// <summary>
        /// Plain assignment rather than OR, so any bit of dirtyMask0 outside FLD_MASK0 ends up
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
            }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string ParentSKey
        {
            get
            {
                return parentSKey;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list; unlike the parent constructors, it neither
        /// sets a parent link nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
            }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l3RsCtxToEpP", option);
            }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children. A dirty one still
            // opens its element, but every attribute block below checks for All, so the element
            // has no attributes and only the children see the Dirty option.
            if (option == WriteXmlOption.Dirty && !IsDirty())return;
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("parentSKey", parentSKey);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rType", rType);
            }

            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, rn is derived by deleting the longest leading
                // part of dn that ends in a slash outside brackets: group d counts open brackets
                // and the conditional rejects any cut while one is open. For dn
                // uni/tn-a/out-b/rsctxToEpP-[uni/tn-x], the slash inside the brackets is passed
                // over and rsctxToEpP-[uni/tn-x] is written, while the stored rn stays empty.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("state", state);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tType", tType);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
            }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports only on the
            // element node and reads false once the reader sits on an attribute.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields whose attribute is absent keep their earlier values, so loading into an
            // object that already holds data merges instead of resetting.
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
                        case "parentSKey":
                            parentSKey = (r.Value);
                            break;
                        case "rType":
                            rType = (r.Value);
                            break;
                        case "rn":
                            // The dn fallback works only if dn was read earlier in this same loop,
                            // that is, if dn comes before rn in the element; an empty rn that
                            // precedes dn stays empty.
                            rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored through the
                    // indexer, which replaces any entry already under that key instead of adding
                    // one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if ((skipRead))return;
            // Reads up to this element's end tag and skips text, whitespace and comments. Each
            // child element is created from its tag name and added to the list before it loads; it
            // then consumes its own subtree, so the loop continues after that child's end tag.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))break;
                if ((r.NodeType != XmlNodeType.Element))continue;
                AciBase childMo = ClassFactory.CreateObject((r.Name));
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
            }

        /// <summary>
        /// Fills the bracket slot of the name pattern that Meta declares: tDn uni/tn-x gives
        /// rsctxToEpP-[uni/tn-x], and a null tDn gives rsctxToEpP-[] because String.Format prints
        /// null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return (String.Format(@"rsctxToEpP-[{0}]", tDn));
        }

        /// <summary>
        /// Returns the fixed text None and reads no field.
        /// </summary>
        public string MakePDn()
        {
            return (String.Format(@"None"));
        }

        public static string[] AccessPrivilege = new string[] {@"access-connectivity-l3", @"admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, T, a 24-hour time
        /// with seconds, an optional three-digit fraction and an optional plus offset; never is
        /// also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"local", @"mo", @"service" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"fvAREpP", @"fvBrEpP", @"fvEpP", @"fvInBEpP", @"fvInstPEpP", @"fvOoBEpP", @"fvRtdEpP", @"fvSvcEpP", @"unspecified" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", @"defaultValue", @"mo", @"name" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// Links the class name and the l3RsCtxToEpP tag to the rsctxToEpP-{[TDn]} name pattern,
        /// OutputOnly access, the same privileges as AccessPrivilege, and the thirteen property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RsCtxToEpP", "l3RsCtxToEpP", @"rsctxToEpP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{@"access-connectivity-l3", @"admin" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
