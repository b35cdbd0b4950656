using System;
using System.Collections.Generic;

namespace CommandLineFramework {
    /// <summary>
    /// Describes a class that implements a command.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// This method is called by <see cref="CommandLineManager"/> to ask
        /// the command to parse its arguments.
        /// </summary>
        /// <param name="arguments">The arguments.</param>
        /// <returns><see langword="true"/> if there are extra arguments after parsing; otherwise, <see langword="false"/>.</returns>
        bool ParseArguments(List<string> arguments);

        /// <summary>
        /// Determines whether this instance can execute the command.
        /// </summary>
        /// <returns>
        /// 	<see langword="true"/> if this instance can execute; otherwise, <see langword="false"/>.
        /// </returns>
        bool CanExecute();

        /// <summary>
        /// This method is called by <see cref="CommandLineManager"/> that asks the command
        /// to execute.
        /// </summary>
        void Execute();

        /// <summary>
        /// This method is called if the <see cref="CommandLineManager"/> wants
        /// to cancel the execution of the command.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Called when the <see cref="CommandLineManager"/> wants to show usage of this
        /// command.
        /// </summary>
        void ShowUsage();

        /// <summary>
        /// Handles an exception incase the command can modify the exception or handle it.
        /// </summary>
        /// <param name="e">The e.</param>
        void HandleException(Exception e);
    }
}
