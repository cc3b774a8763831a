/// <summary>
/// Declares many sealed classes whose only members are static fields typed as their own class, each
/// starting as null until it is assigned. No class declares a constructor, so each has the default
/// public parameterless one, and because they are sealed none can be subclassed.
/// Configuration.ExcludeState, Proxy.StartState and Proccesor.FlushState are the fields read by
/// CollectionMethodCollection's static constructor, where they go beside the type handle into its
/// ConcatPrinter chain.
/// </summary>
internal sealed class Advisor
{
    /// <summary>
    /// Advisor carries nine separate slots, so setting one does not affect the others, and reading
    /// an unset one gives null.
    /// </summary>
    internal static Advisor PostPrinter;
    internal static Advisor ClonePrinter;
    internal static Advisor NewState;
    internal static Advisor VerifyState;
    internal static Advisor PopState;
    internal static Advisor InstantiateState;
    internal static Advisor SetupState;
    internal static Advisor WriteState;
    internal static Advisor IncludeState;
}

internal sealed class Algo
{
    internal static Algo LogoutPrinter;
}

/// <summary>
/// Bridge holds ten slots of its own type, the second largest set here after Event.
/// </summary>
internal sealed class Bridge
{
    internal static Bridge UpdatePrinter;
    internal static Bridge CompareState;
    internal static Bridge AssetState;
    internal static Bridge FindState;
    internal static Bridge ValidateState;
    internal static Bridge CustomizeState;
    internal static Bridge ReadState;
    internal static Bridge SelectState;
    internal static Bridge FillState;
    internal static Bridge CollectState;
}

internal sealed class Broadcaster
{
    internal static Broadcaster ComputePrinter;
}

internal sealed class Callback
{
    internal static Callback DestroyState;
}

internal sealed class Client
{
    internal static Client GetState;
}

internal sealed class Code
{
    internal static Code CancelPrinter;
    internal static Code ResolveState;
}

internal sealed class Configuration
{
    /// <summary>
    /// Passed with the type handle to the innermost ConcatPrinter call in
    /// CollectionMethodCollection, so whatever it holds at that moment shapes the value stored in
    /// m_Attribute.
    /// </summary>
    internal static Configuration ExcludeState;
}

internal sealed class Consumer
{
    internal static Consumer ManagePrinter;
}

internal sealed class Customer
{
    internal static Customer RegisterPrinter;
}

internal sealed class Database
{
    internal static Database ViewPrinter;
}

internal sealed class Definition
{
    internal static Definition ChangePrinter;
}

/// <summary>
/// Event holds twenty slots, the most of any class here. The Printer and State names share one
/// type, so any of them can refer to the same instance.
/// </summary>
internal sealed class Event
{
    internal static Event CollectPrinter;
    internal static Event GetPrinter;
    internal static Event ConnectPrinter;
    internal static Event DeletePrinter;
    internal static Event PreparePrinter;
    internal static Event RatePrinter;
    internal static Event InsertPrinter;
    internal static Event InvokePrinter;
    internal static Event PatchState;
    internal static Event CalculateState;
    internal static Event CountState;
    internal static Event CallState;
    internal static Event PrintState;
    internal static Event PushState;
    internal static Event StopState;
    internal static Event TestState;
    internal static Event ConcatState;
    internal static Event ResetState;
    internal static Event LogoutState;
    internal static Event PostState;
}

internal sealed class Facade
{
    internal static Facade OrderPrinter;
    internal static Facade SortState;
    internal static Facade ReflectState;
}

internal sealed class Global
{
    internal static Global CreateState;
}

internal sealed class Importer
{
    internal static Importer SearchPrinter;
}

internal sealed class Info
{
    internal static Info FlushPrinter;
}

internal sealed class Initializer
{
    internal static Initializer ConnectState;
}

internal sealed class Invocation
{
    internal static Invocation ListState;
}

internal sealed class Map
{
    internal static Map AwakeState;
}

internal sealed class Mapper
{
    internal static Mapper CheckPrinter;
}

internal sealed class Merchant
{
    internal static Merchant QueryState;
}

internal sealed class Model
{
    internal static Model ComputeState;
}

/// <summary>
/// This global-namespace class is named Object, yet the lowercase object keyword everywhere still
/// means System.Object.
/// </summary>
internal sealed class Object
{
    internal static Object AddPrinter;
}

internal sealed class Order
{
    internal static Order FillPrinter;
}

internal sealed class Page
{
    internal static Page SearchState;
}

/// <summary>
/// Param holds five slots; like the other classes, a member call through an unset slot throws
/// NullReferenceException.
/// </summary>
internal sealed class Param
{
    internal static Param ResetPrinter;
    internal static Param WritePrinter;
    internal static Param LoginState;
    internal static Param CalcState;
    internal static Param MapState;
}

internal sealed class Parameter
{
    internal static Parameter ExcludePrinter;
}

internal sealed class Params
{
    internal static Params CreatePrinter;
    internal static Params MoveState;
}

internal sealed class Parser
{
    internal static Parser ForgotState;
}

internal sealed class Predicate
{
    internal static Predicate RemoveState;
}

internal sealed class Proccesor
{
    /// <summary>
    /// Passed to the outermost ConcatPrinter call in CollectionMethodCollection, so it is applied
    /// last, after the Proxy step.
    /// </summary>
    internal static Proccesor FlushState;
}

internal sealed class Process
{
    internal static Process UpdateState;
}

internal sealed class Producer
{
    internal static Producer DisableState;
}

internal sealed class Proxy
{
    /// <summary>
    /// Passed to the middle ConcatPrinter call, between the Configuration and Proccesor steps.
    /// </summary>
    internal static Proxy StartState;
}

internal sealed class Queue
{
    internal static Queue InitState;
}

internal sealed class Reader
{
    internal static Reader RunState;
}

internal sealed class Reg
{
    internal static Reg PublishPrinter;
}

internal sealed class Role
{
    internal static Role DefinePrinter;
}

internal sealed class Rule
{
    internal static Rule DestroyPrinter;
}

internal sealed class Rules
{
    internal static Rules RemovePrinter;
    internal static Rules SetState;
}

internal sealed class Serializer
{
    internal static Serializer RestartState;
}

internal sealed class Singleton
{
    internal static Singleton EnableState;
}

internal sealed class SystemToken
{
    internal static SystemToken DisablePrinter;
}

internal sealed class Tag
{
    internal static Tag VisitState;
}

internal sealed class Value
{
    internal static Value IncludePrinter;
}

internal sealed class Visitor
{
    internal static Visitor RevertPrinter;
}

internal sealed class Worker
{
    internal static Worker StartPrinter;
}

internal sealed class Wrapper
{
    /// <summary>
    /// Wrapper has two slots, the Printer one and the State one, each set independently.
    /// </summary>
    internal static Wrapper RestartPrinter;
    internal static Wrapper InterruptState;
}
