/*
 * Typed int wrapper that keeps comptabilité ids apart from other ints; it compares by value.
 */
namespace Lordaren.Elevage.Ref.StrongIds;

public readonly record struct ComptabiliteId(int Value);
