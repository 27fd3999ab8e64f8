/*
 * Declares one save operation that takes a switchToGh flag and returns a bool.
 */
namespace BrimerelFisher.Xcalibur.Gateshead.Contracts
{
   public interface IGhSavable{ 
        bool SaveByGhSourceChange(bool switchToGh);
    }
}
