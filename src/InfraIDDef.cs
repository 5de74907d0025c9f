/*
 * Holds a read-only object type whose values come only from XML. Static metadata describes each
 * attribute and the type itself. LoadFromXml fills the private fields from the element's
 * attributes and recursively builds child objects through ClassFactory, and WriteXml writes the
 * same attributes back out. The short WriteXml overload only fixes the element name and then
 * shares one writing path with the longer one. Attributes with no matching field go to the
 * inherited xtraProperty store, and MakePDn returns a fixed parent path.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
    public class InfraIDDef : ManagedObject
    {
        /// <summary>
        /// Meta below repeats these two privileges in its own array literal, so changing this
        /// public array does not change Meta; keep both in step when editing.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "admin"
        };

        /// <summary>
        /// Every property meta here uses the same version constant, and all except Status pass
        /// AccessType.ReadOnly; Status is the only ReadWrite one.
        /// </summary>
        public static readonly AciPropertyMeta BdendMeta = new AciPropertyMeta("Bdend", "bdend", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BdfloodMeta = new AciPropertyMeta("Bdflood", "bdflood", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta BdproxyMeta = new AciPropertyMeta("Bdproxy", "bdproxy", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0x0 and 0x100 in the two slots where the rest
        /// pass null, and their value lists are empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"} );
        /// <summary>
        /// The ModTs pattern takes a four-digit year, month 01 to 12, a two-digit day, a T, a
        /// 24-hour hh:mm:ss time, an optional dot with three digits and an optional +hh:mm offset;
        /// its value list also names never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} );
        /// <summary>
        /// PcTagSharedEnd and PcTagSharedStart are the only metas whose value list adds any next to
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta PcTagSharedEndMeta = new AciPropertyMeta("PcTagSharedEnd", "pcTagSharedEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any", "defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta PcTagSharedStartMeta = new AciPropertyMeta("PcTagSharedStart", "pcTagSharedStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any", "defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegCtxMeta = new AciPropertyMeta("SegCtx", "segCtx", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegCtxEndMeta = new AciPropertyMeta("SegCtxEnd", "segCtxEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegFabEncapMeta = new AciPropertyMeta("SegFabEncap", "segFabEncap", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegHiEPgMeta = new AciPropertyMeta("SegHiEPg", "segHiEPg", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegHiEPgEndMeta = new AciPropertyMeta("SegHiEPgEnd", "segHiEPgEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegLoEPgMeta = new AciPropertyMeta("SegLoEPg", "segLoEPg", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta SegLoEPgEndMeta = new AciPropertyMeta("SegLoEPgEnd", "segLoEPgEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Up to two of created, modified or deleted each followed by a comma, then at most one
        /// more, so created,modified,deleted, created, and the empty string all fit.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );

        /// <summary>
        /// Ties the class name, the XML element name infraIDDef and the naming text iddef to the
        /// property metas; a new property needs its meta added to this array, while childAction is
        /// read and written by the XML methods without one.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraIDDef", "infraIDDef", "iddef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{ BdendMeta, BdfloodMeta, BdproxyMeta, DnMeta, LcOwnMeta, ModTsMeta, PcTagSharedEndMeta, PcTagSharedStartMeta, RnMeta, SegCtxMeta, SegCtxEndMeta, SegFabEncapMeta, SegHiEPgMeta, SegHiEPgEndMeta, SegLoEPgMeta, SegLoEPgEndMeta, StatusMeta } );

        /// <summary>
        /// These fields are assigned only in LoadFromXml and exposed through getters without
        /// setters; dn, rn, status, child and xtraProperty are inherited.
        /// </summary>
        private string bdend;
        private string bdflood;
        private string bdproxy;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string pcTagSharedEnd;
        private string pcTagSharedStart;
        private string segCtx;
        private string segCtxEnd;
        private string segFabEncap;
        private string segHiEPg;
        private string segHiEPgEnd;
        private string segLoEPg;
        private string segLoEPgEnd;
        private const UInt32 FLD_MASK0 = 0xF;

        private static Dictionary<String, Int32> propMap;

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xF: bits 0 to 3 set and any
        /// higher bits cleared, in one step instead of per field.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public InfraIDDef() {
        }

        /// <summary>
        /// Sets pMo as parent first and then adds this object to pMo, so the link is recorded on
        /// both sides; a null pMo throws.
        /// </summary>
        public InfraIDDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Each getter returns the field as loaded, which stays null when the XML that was read had
        /// no such attribute.
        /// </summary>
        public string Bdend {
            get {
                return bdend;
            }
        }

        public string Bdflood {
            get {
                return bdflood;
            }
        }

        public string Bdproxy {
            get {
                return bdproxy;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string PcTagSharedEnd {
            get {
                return pcTagSharedEnd;
            }
        }

        public string PcTagSharedStart {
            get {
                return pcTagSharedStart;
            }
        }

        public string SegCtx {
            get {
                return segCtx;
            }
        }

        public string SegCtxEnd {
            get {
                return segCtxEnd;
            }
        }

        public string SegFabEncap {
            get {
                return segFabEncap;
            }
        }

        public string SegHiEPg {
            get {
                return segHiEPg;
            }
        }

        public string SegHiEPgEnd {
            get {
                return segHiEPgEnd;
            }
        }

        public string SegLoEPg {
            get {
                return segLoEPg;
            }
        }

        public string SegLoEPgEnd {
            get {
                return segLoEPgEnd;
            }
        }
/// <summary>
/// Add an instance of managed object to the list of child 
/// </summary>
	public void AddChild(ManagedObject mo)
		{
			// The cast is needed because child stores AciBase items; it throws
			// InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Supplies the element name infraIDDef to the three-argument overload, which does all the
		/// writing.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraIDDef", option);
		} 
		
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object IsDirty reports as clean writes nothing, not even its
			// children, because this return comes before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute write is guarded by option All, so under any other option, including
			// Dirty on a dirty object, the bare element and its children are written without
			// attributes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bdend", bdend);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bdflood", bdflood);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bdproxy", bdproxy);
			}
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
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pcTagSharedEnd", pcTagSharedEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pcTagSharedStart", pcTagSharedStart);
			}
			if (option == WriteXmlOption.All)
			{
            // With rn empty and dn set, the regex removes everything up to the last slash outside
            // square brackets: group d is pushed on [ and popped on ], and (?(d)(?!)) fails while
            // inside brackets. For dn uni/infra/iddef this gives iddef, for a/b-[x/y] it gives
            // b-[x/y], and a dn with no such slash is kept whole.
            var RnStr =  string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
				w.WriteAttributeString("rn", RnStr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segCtx", segCtx);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segCtxEnd", segCtxEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segFabEncap", segFabEncap);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segHiEPg", segHiEPg);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segHiEPgEnd", segHiEPgEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segLoEPg", segLoEPg);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("segLoEPgEnd", segLoEPgEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			// Children come after all attributes and before the end tag, so they nest inside this
			// element, and the same option is passed to them.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			 // IsEmptyElement is read before moving onto the attributes, because on an attribute
			 // node it reports false; the saved flag later decides whether content follows.
			 bool isEmpty = r.IsEmptyElement;
			 // The same handle is set here and passed to every child's LoadFromXml below, so the
			 // whole loaded tree receives it.
			 SetHandle(Acihandle);
			 // Each turn moves to the next attribute and dispatches on its exact name; the try
			 // lets one failing attribute leave the rest loading.
			 while (r.MoveToNextAttribute())
			 {
				 try 
				 {
				 switch (r.Name)
				 {
				 case "bdend":
				 bdend = r.Value;
				 break; 
				 case "bdflood":
				 bdflood = r.Value;
				 break; 
				 case "bdproxy":
				 bdproxy = r.Value;
				 break; 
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
				 case "pcTagSharedEnd":
				 pcTagSharedEnd = r.Value;
				 break; 
				 case "pcTagSharedStart":
				 pcTagSharedStart = r.Value;
				 break; 
				 case "rn":
				 // Mirrors the WriteXml fallback but uses dn as loaded so far: if rn precedes dn
				 // in the element, dn is not read yet and an empty rn stays empty.
				 rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				 break; 
				 case "segCtx":
				 segCtx = r.Value;
				 break; 
				 case "segCtxEnd":
				 segCtxEnd = r.Value;
				 break; 
				 case "segFabEncap":
				 segFabEncap = r.Value;
				 break; 
				 case "segHiEPg":
				 segHiEPg = r.Value;
				 break; 
				 case "segHiEPgEnd":
				 segHiEPgEnd = r.Value;
				 break; 
				 case "segLoEPg":
				 segLoEPg = r.Value;
				 break; 
				 case "segLoEPgEnd":
				 segLoEPgEnd = r.Value;
				 break; 
				 case "status":
				 status = r.Value;
				 break; 
				default:
				// Unknown attributes are kept under their name with the first letter capitalized.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
				}
			 catch
				{
				// A failing assignment falls back to storing the raw value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				}
			// A self-closing element has no content, so the reader stays where the attribute loop
			// stopped and the child loop is skipped.
			if (isEmpty)
			{
			 return;
			}

			// Read moves from the last attribute into the element's content, and the loop runs
			// until this element's end tag.
			while(r.Read())
			{
			// The first EndElement seen here is this element's own, since each child's LoadFromXml
			// consumes its subtree through its end tag.
			if (r.NodeType == System.Xml.XmlNodeType.EndElement)
			{
			 return;
			}
			// Text, whitespace, comments and other non-element nodes between children are skipped.
			if (r.NodeType != System.Xml.XmlNodeType.Element)
			{
			 continue;
			}
			// The element name picks the class through ClassFactory; the object joins child before
			// loading, and loading recurses with the same handle.
			AciBase cCh = ClassFactory.CreateObject(r.Name);
			child.Add(cCh);
			cCh.LoadFromXml(r, Acihandle);
			}
		}

		
		/// <summary>
		/// string.Format with no arguments returns its text unchanged here, so the parent path is
		/// always uni/infra regardless of the object's fields.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/infra"
			);
		}

	}
}
