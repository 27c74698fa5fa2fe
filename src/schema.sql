-- The tables of the Default data store (PostgreSQL). It can run again: it creates what is missing.
CREATE TABLE IF NOT EXISTS POICross (
   POI_dealer_number varchar(40) NOT NULL,
   POI_order_number varchar(40) NOT NULL,
   POI_suborder varchar(40) NOT NULL,
   POI_order_date date,
   POI_order_mode varchar(40),
   POI_client_number varchar(40),
   POI_customer_tax_number_rut varchar(40),
   POI_customer_first_name varchar(100),
   POI_customer_surname varchar(100),
   POI_company_name varchar(100),
   POI_customer_email varchar(100),
   POI_reception_date date,
   POI_recipt_date date,
   POI_UploadFecha date,
   POI_UploadHora char(8),
   POI_vin varchar(40),
   POI_customer_salutation varchar(40),
   POI_license_plate varchar(20),
   POI_brand varchar(40),
   POI_model_designation varchar(100),
   POI_Micross_TipoDocto char(3),
   POI_Micross_CodeSII smallint,
   POI_Micross_FolioSII bigint,
   POI_Micross_FechaSII date,
   POI_Micross_CarAdvisor varchar(100),
   POI_Micross_TipoSII char(1),
   POI_Micross_Neto numeric(12,2),
   POI_worker_name varchar(100),
   POI_Neto numeric(12,2),
   POI_Bruto numeric(12,2),
   POI_Homologado smallint,
   PRIMARY KEY (POI_dealer_number, POI_order_number, POI_suborder)
);

-- What each user stores: the grid state and the column state, by key.
CREATE TABLE IF NOT EXISTS WWPUserCustomizations (
   WWPUserId varchar(100) NOT NULL,
   WWPCustomKey varchar(100) NOT NULL,
   WWPCustomValue text NOT NULL,
   PRIMARY KEY (WWPUserId, WWPCustomKey)
);
