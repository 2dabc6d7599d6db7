/*
 * Maps a SceneryObjectType to the SceneryObject2 subclass that parses it, and constructs that
 * object from the given bytes, offset and parent. Parsing classes such as GuidedRecord and
 * SceneryObjectWithLabel call Create for their own children, so nested records are built through
 * this same switch. An empty name is replaced with the type's default name before dispatch. Types
 * without a case throw instead of returning null.
 */
using System;

internal static class SceneryObjectFactory
{
    /// <summary>
    /// offset is the new object's absolute position, which callers compute as their own OS plus the
    /// slice start. data is the slice for this object, and parent becomes its Qc.
    /// </summary>
    public static SceneryObject2 Create(SceneryObjectType type, string name, byte[] data, int offset, SceneryObject2 parent)
    {
        if (string.IsNullOrEmpty(name))
        {
            // The default name is looked up for every type, but only the SceneryObjectEntry,
            // NamedEntry and GuidEntry constructors receive name; all other cases ignore it.
            name = SceneryNames.SceneryTypeName(type);
        }

        // The enum value is shifted by a fixed base so the cases become small numbers. For
        // example, a type equal to the base plus 21 builds a GuidedRecord, and the base plus 10
        // builds a Marker2.
        switch ((int)type - Module1.sm<int>(4105081230u))
        {
            case 22:
                return new LinkEntry(data, offset, parent);
            // Cases 74 and 40 both build SceneryObjectEntry but pass different fixed types, so one
            // class serves two record kinds.
            case 74:
                return new SceneryObjectEntry(name, (SceneryObjectType)Module1.se<int>(2550960770u), data, offset, parent);
            case 75:
                return new NamedEntry(name, data, offset, parent);
            case 77:
                return new ZoneState(data, offset, parent);
            case 73:
                return new FaceEntry(data, offset, parent);
            case 78:
                return new ContextEntry(data, offset, parent);
            case 80:
                return new ExtraEntry(data, offset, parent);
            case 19:
                return new StateFlags(data, offset, parent);
            case 18:
                return new GuidEntry(name, data, offset, parent);
            // Cases 0 and 32 both build PrimitiveEntry.
            case 0:
                return new PrimitiveEntry(data, offset, parent);
            case 1:
                return new G0D(data, offset, parent);
            case 16:
                return new MaterialRecord(data, offset, parent);
            case 2:
                return new NameRecord(data, offset, parent);
            case 21:
                return new GuidedRecord(data, offset, parent);
            case 4:
                return new fd(data, offset, parent);
            case 7:
                return new oF(data, offset, parent);
            case 6:
                return new Xtb(data, offset, parent);
            case 5:
                return new CQc(data, offset, parent);
            case 8:
                return new BXA(data, offset, parent);
            case 9:
                return new uAb(data, offset, parent);
            case 10:
                return new Marker2(data, offset, parent);
            case 11:
                return new guB(data, offset, parent);
            case 13:
                return new EwC(data, offset, parent);
            case 14:
                return new BinarySceneryObject(data, offset, parent);
            // Labeled objects are always created here with one fixed LoadMode. Inside
            // SceneryObjectWithLabel, that mode decides whether weight and variant are read and
            // how large the header is.
            case 17:
                return new SceneryObjectWithLabel(data, (LoadMode)Module1.se<int>(4199164041u), offset, parent);
            case 15:
                return new Dzc(data, offset, parent);
            case 34:
                return new ObjectGroup(data, offset, parent, (FormatVersion)Module1.sn<int>(1637897905u));
            case 50:
                return new rI(data, offset, parent);
            case 49:
                return new ReferenceObject(data, offset, parent);
            case 51:
                return new P4(data, offset, parent);
            case 23:
                return new CCd(data, offset, parent);
            // HIB, PartObject and KkC each take an explicit type argument, so several case values
            // share one class while keeping distinct types.
            case 24:
                return new HIB((SceneryObjectType)Module1.sm<int>(1478740439u), data, offset, parent);
            case 25:
                return new HIB((SceneryObjectType)Module1.sm<int>(3522995150u), data, offset, parent);
            case 27:
                return new F5c(data, (LoadMode)Module1.se<int>(4199164041u), offset, parent);
            case 28:
                return new TargetReference(data, offset, parent);
            case 29:
                return new PayloadRecord(data, offset, parent);
            case 30:
                return new PlaceholderEntry(data, offset, parent);
            case 31:
                return new PlaceholderObject(data, offset, parent);
            case 32:
                return new PrimitiveEntry(data, offset, parent);
            case 33:
                return new BlobEntry(data, offset, parent);
            case 35:
                return new PartObject((SceneryObjectType)Module1.sm<int>(2549754517u), data, offset, parent);
            case 36:
                return new PartObject((SceneryObjectType)Module1.se<int>(1087029785u), data, offset, parent);
            case 37:
                return new PartObject((SceneryObjectType)Module1.sn<int>(2057985092u), data, offset, parent);
            case 38:
                return new MarkerObject(data, offset, parent);
            case 39:
                return new JointObject(data, offset, parent);
            case 40:
                return new SceneryObjectEntry(name, (SceneryObjectType)Module1.sn<int>(3921324461u), data, offset, parent);
            case 41:
                return new ii(data, offset, parent);
            case 42:
                return new Rc(data, offset, parent);
            case 43:
                return new wG(data, offset, parent);
            // TrailerRecord and FooterRecord receive only the parent; the data and offset passed
            // in are not used for them.
            case 45:
                return new TrailerRecord(parent);
            case 47:
                return new FooterRecord(parent);
            case 52:
                return new VY(data, offset, parent);
            case 53:
                return new KkC((SceneryObjectType)Module1.se<int>(297821417u), data, offset, parent);
            case 54:
                return new KkC((SceneryObjectType)Module1.sd<int>(2580402772u), data, offset, parent);
            case 55:
                return new uMb(data, offset, parent);
            case 56:
                return new KkC((SceneryObjectType)Module1.sm<int>(3859277789u), data, offset, parent);
            case 57:
                return new dbd(data, offset, parent);
            case 58:
                return new id(data, offset, parent);
            case 59:
                return new cwd(Module1.sm<int>(1280575438u), data, offset, parent);
            case 60:
                return new ChildArrayObject(data, offset, parent, (FormatVersion)Module1.sf<int>(1940097982u));
            case 61:
                return new ChildEntry(Module1.sf<int>(1871630270u), data, offset, parent);
            case 62:
                return new knC(data, offset, parent);
            case 63:
                return new TextObject(Module1.sn<int>(3820875562u), data, offset, parent);
            case 64:
                return new fbC(data, offset, parent, (FormatVersion)Module1.sf<int>(3237444445u));
            case 65:
                return new YcB(data, offset, parent, (FormatVersion)Module1.sd<int>(2501765054u));
            case 66:
                return new RawEntry(data, offset, parent);
            case 67:
                return new MeasuredObject(data, offset, parent);
            case 68:
                return new lrB(data, offset, parent, (FormatVersion)Module1.sn<int>(980329738u));
            case 69:
                return new Ad(data, offset, parent);
            case 70:
                return new C5c(data, offset, parent);
            case 71:
                return new did(data, offset, parent);
            case 72:
                return new Dge(data, offset, parent);
            case 79:
                return new EYD(data, offset, parent);
            case 82:
                return new SceneryLoader(data, offset, parent);
            case 83:
                return new i0c(data, offset, parent);
            case 84:
                return new ExtendedHeader(data, offset, parent);
            case 87:
                return new x4b(data, offset, parent);
            case 88:
                return new Crd(data, offset, parent);
            case 89:
                return new fhc(data, offset, parent);
            case 90:
                return new iee(data, offset, parent);
            case 91:
                return new ja(data, offset, parent);
            case 94:
                return new FallbackObject(data, offset, parent);
            // Values with no case, such as the base plus 3, 12, 20 or 26, throw with the type name
            // appended to the message.
            default:
                throw new Exception(Module1.sf<string>(681563464u) + type.ToString());
        }
    }
}
