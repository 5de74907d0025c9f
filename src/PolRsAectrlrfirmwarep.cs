/*
 * Maps one polRsAectrlrfirmwarep element to private fields and back. LoadFromXml stores each known
 * attribute in its field, sends unknown attributes to xtraProperty, then creates one child per
 * nested element through ClassFactory and lets that child read its own subtree. WriteXml writes
 * the fields as attributes and then calls childWriteXml for the children. With getter-only
 * properties, LoadFromXml is the only code here that sets the fields. Static meta fields describe
 * the properties and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Calranex.Aci
{
    //
    // Class representing <polRsAectrlrfirmwarep>
    //
    public class PolRsAectrlrfirmwarep : ManagedObject
    {
	    /// <summary>
	    /// Filled only from the childAction attribute and written back as read; it is exposed
	    /// outside the class only through the protected internal ChildAction getter.
	    /// </summary>
	    private string childAction;
        
        /// <summary>
        /// Each of these properties is read-only, so its field stays null until an attribute with
        /// the matching name is loaded.
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }
        private string forceResolve;
        
        public string LcOwn { get { return lcOwn; } }
        private string lcOwn;
        
        public string ModTs { get { return modTs; } }
        private string modTs;
        
        public string RType { get { return rType; } }
        private string rType;
        
        public string State { get { return state; } }
        private string state;
        
        public string StateQual { get { return stateQual; } }
        private string stateQual;
        
        public string TCl { get { return tCl; } }
        private string tCl;
        
        public string TDn { get { return tDn; } }
        private string tDn;
        
        public string TType { get { return tType; } }
        private string tType;
        
        /// <summary>
        /// The new modifier hides the inherited member, so PolRsAectrlrfirmwarep.AccessPrivilege
        /// returns this admin-only list.
        /// </summary>
        new public static string[] AccessPrivilege = { AccessPrivileges.admin };

        /// <summary>
        /// 0x0f has its low four bits set, as many as the four indices 0 to 3 in propertyIndex.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x0fu;
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {{ "forceResolve", 0 }, { "lcOwn", 1 }, { "modTs", 2 }, { "rType", 3 }};
        public PolRsAectrlrfirmwarep()
        {
        }

        // To instantiate client requests
        public PolRsAectrlrfirmwarep(ManagedObject pMo)
        {
            // The parent is recorded first and then asked to add this object, so the object
            // already has its parent when the parent receives it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 rather than adding bits, leaving exactly bits 0 to 3 set.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; }}
        // Add a child object to the list of children
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list only; no parent link is set on mo, unlike the parent
            // constructor.
            child.Add(mo);
        }

        // Generate Xml body for the request.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           // Uses the fixed tag polRsAectrlrfirmwarep; the localName overload writes the same
           // content under another tag.
           WriteXml(w, "polRsAectrlrfirmwarep", option);
        }

        // Generate Xml body for the request. with specified localName
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // With the Dirty option a clean object returns here, so neither the element nor its
            // children are written.
            if (option == WriteXmlOption.Dirty)
            {
                if(!IsDirty()) 
                    return;
            }
            w.WriteStartElement(localName);

            // Every attribute needs option == All, so under any other option the element is
            // written without attributes, holding only its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // An empty rn with a set dn is derived from dn. The pattern pushes on [ and pops on ],
            // and its conditional fails while any [ is open, so it can end only at a / outside
            // brackets. The greedy loop picks the last such /, and the removal keeps what follows
            // it: a/b/c[d/e] gives c[d/e]. With no / outside brackets there is no match, and dn is
            // kept whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);

            // Children are written after every attribute and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before moving onto attributes, since on an attribute node IsEmptyElement no
            // longer reports the element's form.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
                switch(r.Name)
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
                          // Derives rn from dn as WriteXml does, but only if dn appeared earlier
                          // among the attributes; otherwise the empty value stays.
                          this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                          // Unknown attributes go to xtraProperty under the name with its first
                          // character upper-cased.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                          break;
                }
                } catch (Exception) {
                   // If anything in the switch throws, for example Add on an existing key, the
                   // indexer stores the value instead, so a repeated name keeps its last value.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to read, so stopping here
            // keeps the reader from moving into the parent's content.
            if(isEmptyElement)
                return;
            // read contained Mos 
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's close. Each child's
                // LoadFromXml must therefore consume its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                   break;
                }
                if (r.NodeType != XmlNodeType.Element)
                   continue;

                // The factory picks the type from the element name. The child is listed first and
                // then loads from the same reader, with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }

        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its text unchanged, so the parent name is
            // always relnholder.
            return string.Format("relnholder");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, then T, hour 00 to 23, minutes
        /// and seconds, plus an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Only Status and TDn are ReadWrite. The pattern takes up to three of created, modified
        /// and deleted joined by commas, such as modified,deleted, and also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Lists firmwareCtrlrFwP among the allowed values, where the class for polRsAecatmaintp
        /// lists maintCatMaintP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","firmwareCtrlrFwP","unspecified"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Marks the class OutputOnly with admin privilege and rsaectrlrfirmwarep as its third
        /// name, and lists all twelve property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsAectrlrfirmwarep", "polRsAectrlrfirmwarep", "rsaectrlrfirmwarep", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {AccessPrivileges.admin}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
