/*
 * Holds the current UnitOfWork that the repositories in this namespace read.
 */
namespace Framework.Persistence.Repository.New
{
	public interface IUnitOfWorkStore
	{
		UnitOfWork Current { get; }
		void Store(UnitOfWork unitOfWork);
		void Remove(UnitOfWork unitOfWork);
	}
}
