/*
 * Models an object named by tDn that also records a tCl value, and moves it to and from XML. Its
 * rn is "rtvnsALDevToPhysDomP-[tDn]", matching the Meta rnFormat. LoadFromXml copies attributes
 * into fields, keeps unknown or failing ones in xtraProperty and recursively loads nested elements
 * through ClassFactory. WriteXml emits the fields only under WriteXmlOption.All. No property has a
 * setter, so only the tDn constructor and LoadFromXml set values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
using Assembly = System.Reflection.Assembly;
using Type = System.Type;
using Activator = System.Activator;

namespace Calranex.Aci
{
    public class PhysRtALDevToPhysDomP : ManagedObject
    {

        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Stored as raw text. The allowed values listed in TClMeta are not checked when
        /// LoadFromXml assigns it.
        /// </summary>
        private string tCl;
        /// <summary>
        /// Naming value: MakeRn wraps it in square brackets, so slashes inside it do not split the
        /// rn.
        /// </summary>
        private string tDn;
        /// <summary>
        /// Hides the base constant so MarkDirty uses 15 (bits 0 to 3); this class declares no bit
        /// constants of its own.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;

        public PhysRtALDevToPhysDomP()
        {
        }

        /// <summary>
        /// pMo is dereferenced, so it must not be null. SetParentManagedObject(pMo) runs before
        /// pMo.AddManagedObject(this).
        /// </summary>
        public PhysRtALDevToPhysDomP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After registering with the parent, stores tDn so MakeRn has its naming value.
        /// </summary>
        public PhysRtALDevToPhysDomP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        #region 'meta'
        /// <summary>
        /// Holds the same six privileges as Meta's accessPrivilege array, but the two are separate
        /// arrays.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","tenant-epg","tenant-ext-connectivity-l2","tenant-ext-connectivity-l3","tenant-network-profile","vmm-policy"};

        // mo property metadata begins
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /* propClass */ "Dn",
            /* propName */ "dn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /* propClass */ "LcOwn",
            /* propName */ "lcOwn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ null,
            /* propConstValues */ new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /* propClass */ "ModTs",
            /* propName */ "modTs",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /* propConstValues */ new string[]{"defaultValue","never"},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /* propClass */ "Rn",
            /* propName */ "rn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /* propClass */ "Status",
            /* propName */ "status",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadWrite,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            /* propClass */ "TCl",
            /* propName */ "tCl",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ null,
            /* propConstValues */ new string[]{"defaultValue","unspecified","vnsALDev","vnsLDevVip"},
            /* propRange */ new string[]{"0-4294967295"})
        ;
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            /* propClass */ "TDn",
            /* propName */ "tDn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.Naming,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
            /* propRange */ new string[]{"0-4294967295"})
        ;

        // mo meta begins
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /* className */ "PhysRtALDevToPhysDomP",
            /* label */ "physRtALDevToPhysDomP",
            /* rnFormat */ "rtvnsALDevToPhysDomP-{[TDn]}",
            /* verMeta */ _VersionMeta.Version102j,
            /* accessType */ AciMoMeta.AccessType.OutputOnly,
            /* children */ new String[] {},
            /* accessPrivilege */ new String[]{"admin","tenant-epg","tenant-ext-connectivity-l2","tenant-ext-connectivity-l3","tenant-network-profile","vmm-policy"},
            /* proplist */ new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        #endregion
        protected internal string ChildAction
        {
            get {return childAction;}
        }

        public string LcOwn
        {
            get {return lcOwn;}
        }

        public string ModTs
        {
            get {return modTs;}
        }

        public string TCl
        {
            get {return tCl;}
        }

        public string TDn
        {
            get {return tDn;}
        }

        public override void MarkDirty()
        {
            // Assigns, not ORs, so the mask is exactly 15 after every call.
            dirtyMask0 = PhysRtALDevToPhysDomP.FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "physRtALDevToPhysDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty nothing is written unless IsDirty() is true; every other option writes
            // the element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All alone. Under any other option, Dirty included, the
            // element carries no attributes, only childWriteXml's output.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn with a set dn is derived by removing everything up to the last "/"
            // outside square brackets. dn "uni/phys-d/rtvnsALDevToPhysDomP-[uni/x]" gives
            // "rtvnsALDevToPhysDomP-[uni/x]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving onto attributes, where IsEmptyElement no longer describes the
            // element.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            #region 'handle attribute'
            while (r.MoveToNextAttribute())
            {
                #region 'meta based parsing'
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Relies on attribute order: if rn precedes dn and dn is still empty,
                            // an empty rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept with the first letter upper-cased.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch, such as a failing Add, is absorbed here by
                    // storing the value through the indexer, so parsing continues.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                #endregion
            }
            #endregion

            // A self-closing element has no children or end tag to read.
            if (wasEmptyElement) return;
            #region 'Element handling'
            // Stops at the first EndElement, which closes this element, because nested elements
            // loaded in the same way consume their own end tags.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class; even though Meta lists no children, any nested
                // element is still loaded and added.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            }
            #endregion

        }

        public override string MakeRn() 
        {
            // tDn "uni/x" gives "rtvnsALDevToPhysDomP-[uni/x]".
            return String.Format("rtvnsALDevToPhysDomP-[{0}]", tDn);
        }

        public string MakePDn() 
        {
            // Returns the fixed text "None" whatever the object holds.
            return String.Format("None");
        }


    }
}
