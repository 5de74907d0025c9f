/*
 * Models a read-only object record that is filled from XML and written back to XML. LoadFromXml
 * copies each attribute of the current element into a private field and then builds every nested
 * element as a child through ClassFactory, passing along the same handle. WriteXml emits the
 * fields as attributes under the "vmmObject" element name and then writes the children. The static
 * property metas describe the XML name, CLR type, access and validation of each attribute, and
 * Meta gathers them for the class.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used here are not declared in
    /// this class and come from the ManagedObject hierarchy.
    /// </summary>
    public class VmmObject : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin"};
        #region VmmObject Constructor

        #region Default Constructor
        public VmmObject()
        {
        }
        #endregion

        #region Dn Constructor
        /// <summary>
        /// Links the parent first and then adds this object to the parent's collection; a null pMo
        /// cannot get past the AddManagedObject call.
        /// </summary>
        public VmmObject(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #endregion

        #region MakePDn method
        /// <summary>
        /// Returns the literal "None" for every instance, since String.Format with no arguments
        /// leaves its text unchanged.
        /// </summary>
        public  string MakePDn()
        {
            return String.Format( "None");
        }
        #endregion

        #region Mark functions
        #region Dirty members
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining the two, so earlier bits are not
        /// kept.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #endregion

        #region PropertyMetaClasses
        /// <summary>
        /// classId is typed uint here and is parsed with XmlConvert.ToUInt32 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta ClassIdMeta = new AciPropertyMeta("ClassId", "classId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Names must match the character set [a-zA-Z0-9_.:-] with at least one character, for
        /// example "vm-01.a:b".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, @"[a-zA-Z0-9_.:-]+", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts comma-joined words from created, modified and deleted, up to three of them, such
        /// as "modified,deleted"; an empty status also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region Meta Data
        /// <summary>
        /// Groups the 12 property metas above; childAction is read and written as an attribute but
        /// has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmObject", "vmmObject", "obj", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ClassIdMeta, DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, OidMeta, RnMeta, StatusMeta, TypeMeta});
        #endregion

        #region Property Verify

        /// <summary>
        /// Maps the 13 attribute names handled by this class to alphabetical positions, with
        /// childAction at 0 even though Meta does not list it.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string,int>()
        {
            {"childAction", 0},
            {"classId", 1},
            {"descr", 2},
            {"dn", 3},
            {"guid", 4},
            {"id", 5},
            {"lcOwn", 6},
            {"modTs", 7},
            {"name", 8},
            {"oid", 9},
            {"rn", 10},
            {"status", 11},
            {"type", 12},
        };
        #endregion
        #region Property accessors

        private string childAction;
        /// <summary>
        /// Limited to derived types and the same assembly, unlike the public accessors, though the
        /// value still round-trips through XML.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }

        private uint classId;
        public uint ClassId
        {
            get
            {
                return classId;
            }
        }

        private string descr;
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        private string guid;
        public string Guid
        {
            get
            {
                return guid;
            }
        }

        private ulong id;
        public ulong Id
        {
            get
            {
                return id;
            }
        }

        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
        }

        private string oid;
        public string Oid
        {
            get
            {
                return oid;
            }
        }

        private string type;
        public string Type
        {
            get
            {
                return type;
            }
        }
        #endregion

        #region Add Child
        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, whereas the
        /// constructor with a parent links both ways.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }
        #endregion

        #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmObject", option);
        }

        /// <summary>
        /// Writes the start tag, the attributes and the children in that order, because attributes
        /// cannot be added to an element once child content has begun.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an object that is not dirty writes nothing, and neither do its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Each attribute is guarded by option == All, so any other option yields an element
            // without attributes, holding only what childWriteXml writes.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("classId", XmlConvert.ToString(classId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("guid", guid);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oid", oid);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        /// <summary>
        /// Fills the fields from the current element's attributes, then loads each nested element
        /// as a child and returns after consuming this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before visiting the attributes, since IsEmptyElement reports false while the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set here and passed to each child below, so the whole tree loaded from
            // one element shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "classId":
                            classId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "guid":
                            guid = r.Value;
                            break;
                        case "id":
                            id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "oid":
                            oid = r.Value;
                            break;
                        case "rn":
                            // The derivation from dn applies only if dn occurs earlier in the
                            // element than rn; otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under a name whose first
                            // character is made upper case; if Add throws on a duplicate key, the
                            // catch block overwrites the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a non-numeric classId or id, is kept as
                    // text in the extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Return if it is empty element
            if (isEmpty)
                return;

            // The first EndElement met at this level closes this element, because each child's
            // LoadFromXml consumes its own end tag before control returns here.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads, so it remains attached even if
                // its load stops early.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
    }
}
