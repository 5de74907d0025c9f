/*
 * Holds a managed object written to XML as fvRsVm, with thirteen string attributes that
 * LoadFromXml reads from an XmlReader and WriteXml writes back. Both methods recurse into nested
 * child elements through the inherited child list. LoadFromXml is the only code in the class that
 * assigns the private fields, so every getter returns null until it has run. WriteXml writes
 * attributes only under WriteXmlOption.All, and the Dirty option drops the whole element unless
 * IsDirty is true. Static AciPropertyMeta fields describe the attributes other than childAction,
 * and the Meta descriptor at the end gathers them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// The attributes declared here have getters but no setters. Code that builds one in memory can
    /// give it a parent and children, but it cannot give it these values.
    /// </summary>
    public class FvRsVm : ManagedObject
    {
        /// <summary>
        /// Sets no parent and no fields itself, so every attribute stays null until LoadFromXml
        /// fills it.
        /// </summary>
        public FvRsVm () { }

        /// <summary>
        /// The parent link is set before the object registers with pMo through AddManagedObject. If
        /// SetParentManagedObject returns normally, a null pMo makes that second call throw
        /// NullReferenceException.
        /// </summary>
        public FvRsVm (ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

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
        private const uint FLD_MASK0 =
            15u;
        private static Dictionary<string, int> attributeIndex;

        /// <summary>
        /// Holds the same three privileges as the second string array passed to Meta, so a change
        /// to one needs the same change to the other.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                     "admin",
                                                     "tenant-epg",
                                                     "tenant-network-profile"
                                                 };

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright and does not combine it with bits already set.
        /// No code in this class clears the mask again.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The "ChildAction" property.
        ///</summary>
        protected internal string ChildAction
        {
            // This getter is protected internal, unlike the others, so only derived classes and
            // code in the same assembly can read the loaded childAction.
            get { return childAction; }
        }

        /// <summary>
        /// The "ForceResolve" property.
        ///</summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary>
        /// The "LcOwn" property.
        ///</summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// The "ModTs" property.
        ///</summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The "RType" property.
        ///</summary>
        public string RType
        {
            get { return rType; }
        }

        /// <summary>
        /// The "State" property.
        ///</summary>
        public string State
        {
            get { return state; }
        }

        /// <summary>
        /// The "StateQual" property.
        ///</summary>
        public string StateQual
        {
            get { return stateQual; }
        }

        /// <summary>
        /// The "TCl" property.
        ///</summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary>
        /// The "TDn" property.
        ///</summary>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        /// The "TType" property.
        ///</summary>
        public string TType
        {
            get { return tType; }
        }


        /// <summary>
        /// Appends mo to the inherited child list without calling SetParentManagedObject on it. The
        /// mo's own parent link stays as it was, unlike an object made with the ManagedObject
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }



        /// <summary>
        /// Uses fvRsVm, the same XML name that Meta carries, as the element name. The other
        /// overload accepts any element name.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsVm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing, not even an empty
            // element, and its children are skipped along with it.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. A Dirty write of a changed object
            // therefore gives a bare start tag followed only by children, and any option other
            // than All writes no attributes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, rn is taken as the text after the last slash of dn,
            // because the pattern removes everything up to that slash. For example,
            // "uni/tn-a/ap-b/epg-c/rsvm" gives "rsvm".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // Called between the start and end tags, so whatever it writes nests inside this
            // element, and it receives the same option.
            childWriteXml (w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read while the reader still sits on the element, because it
            // reports false once MoveToNextAttribute has moved onto an attribute. For a
            // self-closing element, the child loop below would then consume nodes that come after
            // this element.
            bool empty = r.IsEmptyElement;
            // This same handle is passed down to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn as it stands when rn is reached. It works only
                            // if the dn attribute came earlier in the element; otherwise rn keeps
                            // the empty value. The pattern counts [ and ] in the balancing group d
                            // and accepts a slash only where that count is zero. A dn with no such
                            // slash matches nothing and is copied whole.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Attribute names the switch does not know are kept in xtraProperty
                            // under the key that Utils.FirstCharUpper makes from the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception from any case above, including the Add call, ends up here. The
                    // value is then stored through the indexer, which assigns instead of adding,
                    // so it replaces an earlier entry under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // A self-closing element has no children and no end tag, so the method returns with
            // the reader on its last attribute.
            if(empty) return;
            // read all child nodes
            while (r.Read())
            {
                // The first EndElement met at this level is this element's closing tag. That holds
                // only because each child's LoadFromXml consumes its own subtree, end tag
                // included, before it returns.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other nodes that are not elements are skipped
                // between children.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The local named child hides the inherited field, so the list has to be reached
                // as this.child. Adding before loading keeps the list in document order.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no placeholders returns its format text unchanged, so this always
        /// returns the literal None and never looks at dn.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        /// <summary>
        /// DnMeta and RnMeta are built from identical arguments apart from their two names.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31 and a T.
        /// Then come an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with
        /// three digits, and an optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to two of created, modified or deleted, each followed by a comma,
        /// then at most one more, so created,deleted matches. Only this entry and TDnMeta are
        /// marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"compVm","defaultValue","unspecified"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below the property metas it
        /// lists, or it would capture null entries. Its name rsvm is fixed because this class has
        /// no MakeRn override. childAction is read and written but has no entry in the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FvRsVm",
            "fvRsVm",
            "rsvm",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
                
            },
            new string[] {
                "admin",
                "tenant-epg",
                "tenant-network-profile"
            },
            new AciPropertyMeta[] {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TTypeMeta,
            });
    }

}
