-- The catalog's schema, applied by Catalog.Connect when the catalog has none yet.
CREATE TABLE DATABASES (
    DATABASE_UID         VARCHAR2(64)   NOT NULL PRIMARY KEY,
    AGENT_HOST_NAME      VARCHAR2(255)  NOT NULL,
    AGENT_USER_NAME      VARCHAR2(255)  NOT NULL,
    AGENT_PASSWORD       VARCHAR2(255)  NOT NULL,
    AGENT_PORT_NUMBER    NUMBER         NOT NULL,
    OPERATING_SYSTEM     VARCHAR2(255)  NOT NULL,
    SEPARATOR            VARCHAR2(8)    NOT NULL,
    ORACLE_HOME          VARCHAR2(1024) NOT NULL,
    ORACLE_VERSION       VARCHAR2(64),
    CLIENT_TNS           VARCHAR2(255),
    SERVER_TNS           VARCHAR2(255),
    SERVICE              VARCHAR2(255)  NOT NULL,
    CONNECTION_METHOD    NUMBER         NOT NULL,
    SYS_PASSWORD         VARCHAR2(255)  NOT NULL,
    SYSTEM_PASSWORD      VARCHAR2(255)  NOT NULL,
    THIN_CLIENT          NUMBER         NOT NULL,
    LISTENER_PORT_NUMBER NUMBER         NOT NULL,
    TAG1                 VARCHAR2(255),
    TAG2                 VARCHAR2(255),
    TAG3                 VARCHAR2(255),
    TAG4                 VARCHAR2(255),
    TAG5                 VARCHAR2(255),
    TAG6                 VARCHAR2(255),
    TAG7                 VARCHAR2(255),
    TAG8                 VARCHAR2(255),
    TAG9                 VARCHAR2(255),
    TAG10                VARCHAR2(255),
    LAST_MODIFY_DT_TM    DATE           NOT NULL
);
CREATE TABLE SCHEDULES (
    SCHEDULE_UID         VARCHAR2(64)   NOT NULL PRIMARY KEY,
    DATABASE_UID         VARCHAR2(64)   NOT NULL REFERENCES DATABASES (DATABASE_UID) ON DELETE CASCADE,
    ENABLED              NUMBER         NOT NULL,
    XML                  BLOB           NOT NULL,
    LAST_MODIFY_DT_TM    DATE           NOT NULL
);
-- SCHEDULE_UID is no foreign key: jobs run at once get a schedule id of their own.
CREATE TABLE HISTORY (
    EXECUTION_UID        VARCHAR2(64)   NOT NULL PRIMARY KEY,
    DATABASE_UID         VARCHAR2(64)   NOT NULL REFERENCES DATABASES (DATABASE_UID) ON DELETE CASCADE,
    SCHEDULE_UID         VARCHAR2(64),
    DESCRIPTION          VARCHAR2(255),
    START_DATE           DATE,
    END_DATE             DATE,
    RETURN_CODE          NUMBER,
    FILE_TRANSFER_FAILURE NUMBER,
    DATA_BYTES           NUMBER,
    LOG_BYTES            NUMBER,
    XML                  BLOB,
    DATA_DICTIONARY      BLOB,
    CONTROL_FILE         BLOB
);
CREATE TABLE CATALOG_PROPERTIES (
    XML                  CLOB           NOT NULL
)
