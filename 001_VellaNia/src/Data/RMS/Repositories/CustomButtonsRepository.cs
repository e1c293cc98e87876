/*
 * Finds a custom button row by its command text through the base class's single-row lookup.
 */
using VellaNia.Data.RMS.Database;
using VellaNia.Data.RMS.Models;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Repositories
{
    public class CustomButtonsRepository : RepositoryBase<CustomButtonsEntity>, ICustomButtonsRepository
    {
        public CustomButtonsEntity ByCommand(string buttonCommand)
        {
            // The command is passed as the ButtonCommand parameter, not placed in the SQL text;
            // only the column name from CustomButtonsSchema is concatenated.
            return GetSingleOrDefault(CustomButtonsSchema.CommandColumn + " = @ButtonCommand", parameters =>
            {
                parameters.Add(new VellaNiaSqlParameter() {ParameterName = "ButtonCommand", Value = buttonCommand});
            });
        }


        protected override CustomButtonsEntity CreateNew()
        {
            return new CustomButtonsEntity();
        }

    }
}
