/*
 * Models a token reference object named by its raDn and moves it to and from XML. The static
 * metadata lists each property's type, access, length limits, pattern and allowed values, plus the
 * rn format "token-{[RaDn]}", which MakeRn mirrors as "token-[raDn]". LoadFromXml copies
 * attributes straight into the private fields, keeps unknown or failing ones in xtraProperty and
 * loads nested elements as children through ClassFactory. WriteXml writes the fields back only
 * when the option is All. No property has a setter, so values come only from the raDn constructor
 * or LoadFromXml.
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
    public class PconsTokenRef : ManagedObject
    {

        /// <summary>
        /// Filled only by LoadFromXml from the "childAction" attribute and written back only under
        /// WriteXmlOption.All; its getter is protected internal.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string raDn;
        private string token;
        /// <summary>
        /// Hides the base constant so that MarkDirty uses this class's value. 15 sets bits 0 to 3
        /// and nothing higher, since this class declares no bit constants of its own.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;

        public PconsTokenRef()
        {
        }

        /// <summary>
        /// pMo is dereferenced, so it must not be null. SetParentManagedObject(pMo) runs first,
        /// then pMo.AddManagedObject(this).
        /// </summary>
        public PconsTokenRef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent like the previous constructor, then stores the naming value
        /// MakeRn needs; raDn "abc" later yields rn "token-[abc]".
        /// </summary>
        public PconsTokenRef(ManagedObject pMo, string raDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.raDn = raDn;
        }


        #region 'meta'
        /// <summary>
        /// Holds the same privilege as the accessPrivilege array given to Meta below, but the two
        /// are separate arrays, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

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
        public static readonly AciPropertyMeta RaDnMeta = new AciPropertyMeta(
            /* propClass */ "RaDn",
            /* propName */ "raDn",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.Naming,
            /* minPropLen */ 0,
            /* maxPropLen */ 256,
            /* regex */ null,
            /* propConstValues */ new string[]{},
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
        /// <summary>
        /// The pattern admits up to three of created, modified and deleted joined by commas, e.g.
        /// "created,modified".
        /// </summary>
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
        public static readonly AciPropertyMeta TokenMeta = new AciPropertyMeta(
            /* propClass */ "Token",
            /* propName */ "token",
            /* propType */ typeof(string),
            /* propVersion */ _VersionMeta.Version102j,
            /* propAccess */ AciPropertyMeta.AccessType.ReadOnly,
            /* minPropLen */ null,
            /* maxPropLen */ null,
            /* regex */ null,
            /* propConstValues */ new string[]{"defaultValue"},
            /* propRange */ new string[]{"0-4294967295"})
        ;

        // mo meta begins
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /* className */ "PconsTokenRef",
            /* label */ "pconsTokenRef",
            /* rnFormat */ "token-{[RaDn]}",
            /* verMeta */ _VersionMeta.Version102j,
            /* accessType */ AciMoMeta.AccessType.OutputOnly,
            /* children */ new String[] {},
            /* accessPrivilege */ new String[]{"admin"},
            /* proplist */ new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RaDnMeta,RnMeta,StatusMeta,TokenMeta});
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

        public string RaDn
        {
            get {return raDn;}
        }

        public string Token
        {
            get {return token;}
        }

        /// <summary>
        /// Assigns rather than ORs, so after each call exactly bits 0 to 3 are set (value 15),
        /// whatever the mask held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends straight to the child list. Unlike the pMo constructors, it calls neither
        /// SetParentManagedObject nor AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pconsTokenRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty the element is skipped entirely unless IsDirty() is true. Under any
            // other option the element is always written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute here is gated on All alone. A write with any other option, Dirty
            // included, therefore produces a bare element that still holds whatever childWriteXml
            // writes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("raDn", raDn);
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
            // tracks square-bracket depth and removes everything up to the last "/" at depth zero.
            // For dn "uni/tn-a/token-[uni/x]", the slash inside the brackets is skipped, leaving
            // "token-[uni/x]". A dn with no such slash is left unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("token", token);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read now, while the reader is on the element node. Once
            // MoveToNextAttribute moves onto an attribute, it no longer describes the element.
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
                        case "raDn":
                            raDn = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt only from a dn already read. If this
                            // attribute comes before dn and dn is still empty, rn keeps the empty
                            // value.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "token":
                            token = r.Value;
                            break;
                        default:
                            // If this Add throws, the catch below stores the value through the
                            // indexer instead, so the load continues.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch ends up here, so a bad attribute never stops
                    // parsing. The raw text is kept under the same key the default case uses.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                #endregion
            }
            #endregion

            // A self-closing element has no children and no end tag to consume.
            if (wasEmptyElement) return;
            #region 'Element handling'
            // The first EndElement reached closes this element, because each child's LoadFromXml,
            // following this same pattern, reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the class. The child joins the list before it loads
                // recursively with the same handle.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            }
            #endregion

        }

        /// <summary>
        /// Builds the rn in the Meta rnFormat shape, so raDn "uni/x" gives "token-[uni/x]". The
        /// brackets are what let the rn-from-dn pattern skip the slashes inside.
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("token-[{0}]", raDn);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds; String.Format with no
        /// placeholders returns its format string.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format("None");
        }


    }
}
