/*
 * Typed int wrapper for organisme ids; value equality lets repository substitutes match arguments.
 */
namespace Lordaren.Elevage.Ref.StrongIds;

public readonly record struct OrganismeId(int Value);
