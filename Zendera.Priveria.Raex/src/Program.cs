// Runs the command-line app on the arguments and returns its result as the process exit code.
return new Zendera.Priveria.Raex.App.App().Run(args);
