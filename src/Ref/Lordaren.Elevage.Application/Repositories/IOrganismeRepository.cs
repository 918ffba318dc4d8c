/*
 * Read access to organismes: a lookup by id whose nullable result allows absence, and a list
 * filtered by optional withExterne, optional date and a ComptabiliteId.
 */
using Lordaren.Elevage.Ref.DataModels;
using Lordaren.Elevage.Ref.StrongIds;

namespace Lordaren.Elevage.Ref.Repositories;

public interface IOrganismeRepository
{
     Task<Organisme?> GetByIdAsync(OrganismeId organismeId, CancellationToken cancellationToken);

     Task<List<Organisme>> GetAllByFilerAsync(bool? withExterne, DateOnly? dateRecherche, ComptabiliteId comptaId, CancellationToken cancellationToken);
}
